/*
 * Declares the navigation contract for the crew area. Each member is a void method that opens a
 * view or dialog, chosen by its name and fed by its arguments. Most members take an
 * INavigationContext first, but some take none, take it later in the list, or take it as an
 * optional argument. Nothing is returned, so values come back only through the Action delegates
 * that many members accept. The contract declares only methods, with no properties, events or
 * required order of calls.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// Any class that implements this interface must provide every member. Adding, removing or
    /// changing a signature here therefore forces a change in each implementation, and also in each
    /// caller of the changed member. Names mix the prefixes CrewNavigate, CrewingNavigate and
    /// Navigate, and some members, such as MobilisationOverview, carry none of them.
    /// </summary>
    public interface ICrewNavigation
    {
        /// <summary>
        /// All search filters arrive as plain values, and no INavigationContext is passed.
        /// isIncludeInactive has no default, so every caller must state it.
        /// </summary>
        void CrewNavigateCrewSearch(string poolId, string selectedStatus, bool isIncludeInactive);
        void CrewingNavigateCrewSearchStartView(string parentId);
        void CrewNavigateRecruitmentTracking();
        /// <summary>
        /// crewNavigationParameter is typed object, so any value compiles, and the type the
        /// implementation expects isn't checked here. The defaults null and false are copied into
        /// each call site at compile time. A call made through an implementing class's own type
        /// uses that class's defaults instead, so a changed default here only reaches recompiled
        /// callers that go through the interface.
        /// </summary>
        void CrewNavigateCrewSummary(object crewNavigationParameter, string crewId, INavigationContext navigationContext = null, bool isCrewLocked = false);
        /// <summary>
        /// The parameter is spelled paramter. A named argument must be written as paramter:
        /// exactly, and renaming it breaks such calls, while positional calls keep compiling.
        /// </summary>
        void CrewNavigateWorkingLists(CrewNavParam paramter);
        void CrewListStartView();
        /// <summary>
        /// Overloads the parameterless CrewListStartView. A call with no arguments binds to that
        /// one, while a call passing a vessel id and name binds here, with
        /// isPlanningViewTabselected taking false unless given.
        /// </summary>
        void CrewListStartView(string vesselId, string vesselName, bool isPlanningViewTabselected = false);
        /// <summary>
        /// Both trailing values are nullable. crewTravelType must be passed but may be null.
        /// setLineupTypeToHistorical defaults to null, which gives it three states (null, true and
        /// false), so an unset flag is distinct from an explicit false.
        /// </summary>
        void NavigateToCrewlistLineupTab(string vesselId, string vesselName, string lineupId, TravelType? crewTravelType, bool? setLineupTypeToHistorical = null);
        /// <summary>
        /// Add and edit differ in how the attachment is identified. New files arrive as a sequence
        /// of names, while the edit member that follows takes the existing record as an object.
        /// Both take an AttachmentParameter and isShowCategoryType.
        /// </summary>
        void CrewingNavigateAddAttachment(INavigationContext navigationContext, IEnumerable<string> fileNames, AttachmentParameter attachmentParam, bool isShowCategoryType);
        void CrewingNavigateEditAttachment(INavigationContext navigationContext, object entity, AttachmentParameter attachmentParam, bool isShowCategoryType);
        /// <summary>
        /// The flag is declared as IsOptimiserEnabled with a capital letter, so a named argument
        /// must use that casing. The vessel owner id, owner name and service id are adjacent
        /// strings that compile in any order, so positional callers must keep the declared order.
        /// </summary>
        void CrewingNavigateCrewListAddEditBerth(INavigationContext navigationContext, string vesselId, object entity, bool IsOptimiserEnabled, string vesselOwnerId, string vesselOwnerName, string onboardCrewServiceId);
        void CrewingNavigateImportBudgetedCrewList(INavigationContext navigationContext, string vesselId, bool isBudgetedBerthExists);
        void CrewingNavigateLineUpStartView(object lineupParameters = null);
        /// <summary>
        /// CrewListDetail is the type bound by the alias at the top of the file to
        /// EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail. Every CrewListDetail in this
        /// interface resolves to that same type.
        /// </summary>
        void CrewingNavigatePropose(CrewListDetail crewListDetail, bool isConsiderForwardPlanning);
        void CrewingNavigatePositionListDialogView(INavigationContext navigationContext, string vesselId, Action<object> setPortAgentDetails);
        /// <summary>
        /// getOnsignerAndOffsigner receives two values typed object. The callback has to cast them
        /// to the types the implementation passes.
        /// </summary>
        void CrewingNavigateLineUpAddCrew(INavigationContext navigationContext, string vesselId, string vesselGenType, string lineUpId, Action<object, object> getOnsignerAndOffsigner);
        /// <summary>
        /// request is a concrete List, so an array or other sequence must be copied into a List
        /// before the call. saveExecuted receives a single object.
        /// </summary>
        void CrewingNavigateAddCrewsToLineup(INavigationContext navigationContext, List<CrewServiceDetails> request, string vesselId, Action<object> saveExecuted);
        void CrewingNavigateAddEditPlanningDetails(INavigationContext navigationContext, object crewRecord, object vacancyDetails, object crewBioDataRecord, Action updateCrewHeaderDetails);
        void CrewingNavigateAddEditScheduledContact(INavigationContext navigationContext, string crewId, string selectedScheduledContract = null, bool isEditScheduledContract = false, object mobilisationScheduledContractOverDueStatusId = null);
        void CrewingNavigateAddEditLineUp(INavigationContext navigationContext, string vesselId, string vesselName, string lineupId, Action refreshAfterSave = null);
        void CrewingNavigateCrewListUpdateOnboardRecord(INavigationContext navigationContext, object entity);
        /// <summary>
        /// Shares most arguments with CrewingNavigateCrewChangeB2B, but in a different order. Here
        /// vesselName comes before the berths and VesselId comes after portDetail, while the B2B
        /// member takes VesselId first. Vessel id, name, lineup id and status are all strings, so
        /// swapping them between the two calls still compiles. Each call must follow its own
        /// declared order.
        /// </summary>
        void CrewingNavigateCrewListCrewChange(INavigationContext navigationContext, string vesselName, List<CrewListDetail> selectedBerths, string lineupId, PortDetail portDetail, string VesselId, string crewChangeTransferSource, string vesselStatus, Action refreshAfterSave = null);
        void CrewingNavigateCrewChangeB2B(INavigationContext navigationContext, string VesselId, string vesselName, List<CrewListDetail> selectedBerths, string vesselStatus, string lineupId, PortDetail portDetail, Action refreshAfterSave = null);
        void CrewingNavigateLineup(object lineupDetail);
        void CrewingNavigateCrewListReliefHistory(INavigationContext navigationContext, string vesselName, string rankName, string selectedBerth);
        void CrewingNavigateAddContactedDetail(INavigationContext navigationContext, string crewId, Action updateSummaryPanelMethod = null, bool isContactAdddedFromMO = false, string scheduledContactId = null);
        void CrewingNavigateMyGroup(INavigationContext navigationContext);
        /// <summary>
        /// Nine optional parameters follow crewId, and the fourth positional argument is
        /// isOverlapDetailExists. A caller that only wants fetchAllServiceRecords must either fill
        /// every argument before it or pass it by name, as in fetchAllServiceRecords: true.
        /// fromStartDate and flightType are nullable and default to null.
        /// </summary>
        void CrewingNavigateOverlapServiceRecord(INavigationContext navigationContext, List<CrewServiceHistory> overlapDetail, string crewId, bool isOverlapDetailExists = false, Action<object> setOnboardDetail = null, DateTime? fromStartDate = null, CrewZENNOZAFlightType? flightType = null, bool isFromDispensationTab = false, bool isIncludePlanningRecords = false, bool fetchAllServiceRecords = false, bool isOneDayOverlapPresent = false, Action raiseCommandChanges = null);
        /// <summary>
        /// The address, contact and next-of-kin dialogs share one shape: crewId, a record or id,
        /// isInViewMode, and an optional list of screen column details that defaults to null. The
        /// attributes dialog instead takes three id strings after crewId.
        /// </summary>
        void CrewingNavigateAddressDialog(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null);
        void CrewingNavigateContactDialog(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null);
        void CrewingNavigateAttributesDialog(INavigationContext navigationContext, string crewId, string attributeValueId, string attributeTypeId, string attributeId);
        void CrewingNavigateNextOfKinDialog(INavigationContext navigationContext, string crewId, string nokId, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null);
        void CrewingNavigateNewCrewMember(INavigationContext navigationContext, object tpaControlDetails, string parentId);
        /// <summary>
        /// Overloaded by the CrewingNavigateContractStartView declared last, which has bool
        /// isPermanentContract in the fifth place where this one has the navigation context. A call
        /// with four ids and then null binds here, because null converts to INavigationContext but
        /// not to bool. A call with four ids and then true binds to the other overload.
        /// </summary>
        void CrewingNavigateContractStartView(string crewId, string vesselId, string serviceId, string contractId, INavigationContext navigationContext, bool isContractPermanent = false, object crewDetails = null, string contractTypeId = null);
        void CrewingNavigateEditChangeContract(INavigationContext navigationContext, string crewId, string vesselId, string vesselName, string firstName, string lastName);
        void CrewingNavigateCreateMemberCvView(object crewDetails, INavigationContext navigationContext);
        void CrewingNavigateCrewLookupView(INavigationContext naviagtionContext, object crewDetails);
        /// <summary>
        /// The context parameter is spelled naviagtionContext here and in several later members, so
        /// named arguments must use that spelling for them. onFileDetailsSaved receives a single
        /// string.
        /// </summary>
        void NavigateEditOperationalWorkingListFileDialogView(INavigationContext naviagtionContext, Lookup operationalWorkingListFileDetails, Action<string> onFileDetailsSaved);
        /// <summary>
        /// onFileDetailsSaved takes a list of strings and one
        /// UserMappedOWLColorCodeDetailsResponse. These are the same types as the crewIds argument
        /// and the elements of userMappedOWLColorCodes.
        /// </summary>
        void NavigateUpdateOperationalWorkingCrewColorCodeDialogView(INavigationContext naviagtionContext, List<string> crewIds, Lookup selectedOperationalWorkingListFile, List<UserMappedOWLColorCodeDetailsResponse> userMappedOWLColorCodes, Action<List<string>, UserMappedOWLColorCodeDetailsResponse> onFileDetailsSaved);
        void CrewingNavigateUserVesselLookupView(INavigationContext navigationContext, string searchText, Action<object> selectedItemChanged, bool isFilterTPAVessel);
        void CrewingNavigateUserLookupView(INavigationContext navigationContext, CrewUserSearchRequest userSearchRequest, Action<object> selectedItemChanged);
        void CrewingNavigateExternalAppraisalDialogView(INavigationContext naviagtionContext);
        void CrewingNavigateAppraisalDialogView(INavigationContext naviagtionContext);
        void CrewingNavigateAddEditCrewImageDialogView(INavigationContext navigationContext, CrewWorkingList crewDetails, Action updateImage);
        void CrewingNavigateSendSignatureEmailView(INavigationContext navigationContext, string crewName, string crewEmailId, string managerEmailId, string contractId, string contractTemplateId, Object document, string crewId, string serviceId, string contractPBSId);
        /// <summary>
        /// The fully qualified System.Collections.Generic.Dictionary is the same type as the
        /// Dictionary used elsewhere in the interface. Keys are plain strings, so nothing here
        /// checks which keys a caller supplies, and caller and implementation must agree on them.
        /// </summary>
        void CrewingNavigatePlanningStatusCommentView(INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameters);
        void CrewingNavigateAddEditCrewAvailabilityDialogView(INavigationContext naviagtionContext, string crewId, object entity);
        void CrewingNavigateAddEditTravelDialogView(INavigationContext navigationContext, object travelParameter, string travelId, bool isOpenedFromTravelTab, bool isInViewMode, string serviceId, Action refreshAfterSave = null);
        void CrewingNavigateBankingTypeSelectionDialogView(INavigationContext navigationContext, Action<string> navigateAction);
        void CrewingNavigateMobilisationCheckConfirmationTabView(INavigationContext navigationContext, ApproveChecklistItemDetail checkListItemDetail, Action refreshAfterSave);
        void CrewingNavigateLinkAssignmentDialogView(INavigationContext navigationContext, string crewId, object entity);
        /// <summary>
        /// Four ids are required, followed by five optional values. markNANAsApproved and resendNaN
        /// are adjacent bools, so passing them positionally in the wrong order still compiles.
        /// </summary>
        void CrewingNavigateAddEditLOIDialogView(INavigationContext navigationContext, string serviceId, string assignmentNotificationId, string parentId, string berthId, bool markNANAsApproved = false, bool resendNaN = false, string existingNanId = null, bool isShowResendNan = false, Action onResendRequested = null);
        /// <summary>
        /// The incoming travelTargetCost is a nullable decimal, so a caller with no cost yet can
        /// pass null. travelTargetCostUpdated takes a plain decimal, so the callback always
        /// receives a value, never null.
        /// </summary>
        void CrewingNavigateTravelTragetCostDialogView(INavigationContext navigationContext, string serviceId, decimal? travelTargetCost, Action<decimal> travelTargetCostUpdated);
        void CrewingNavigateSelectSeafarerDialogView(INavigationContext navigationContext, string crewId, object entity);
        void CrewingNavigateAddEditCrewTaskDialogView(INavigationContext navigationContext, string crewId, object entity = null);
        void CrewingNavigateReassignTaskDialogView(INavigationContext naviagtionContext, Object userTaskDetailsViewModel, bool isChangeOwner, string crewId);
        void CrewingNavigateUpdateTaskStatusDialogView(INavigationContext naviagtionContext, Object userTaskDetailsViewModel);
        void CrewingNavigateUserNotesDialogView(INavigationContext navigationContext, string recipientId, Action<bool, string> onUserTaskAdditionalDataDialogSaveExecuted);
        void CrewingNavigateTaskAdditionalInfoDialogView(INavigationContext navigationContext, string taskId);
        void CrewingNavigateAddUserTaskAdditionalDataDialogView(INavigationContext navigationContext, UserTaskDetailMain taskDetail, string taskId, Action<bool, string> onUserTaskAdditionalDataDialogSaveExecuted);
        void CrewingNavigateAddAgentEmergencyContact(INavigationContext navigationContext, string companyId, string agentDetailId);
        void CrewingNavigateTaskResponseDataDialogView(INavigationContext navigationContext, string taskId);
        void CrewingNavigateEditCrewTaskDialogView(INavigationContext navigationContext, object taskDetail, string taskTitle);
        /// <summary>
        /// Takes no arguments at all, like NavigateToGanttViewDialog and the parameterless
        /// CrewListStartView.
        /// </summary>
        void MobilisationOverview();
        void CrewingNavigateNANManagerView(INavigationContext navigationContext);
        /// <summary>
        /// Overloads the member above by parameter count. One argument selects the
        /// INavigationContext form, and two strings select this form, which takes no navigation
        /// context.
        /// </summary>
        void CrewingNavigateNANManagerView(string poolId, string vesselId);
        void CrewingNavigateAddEditRecruitmentView(INavigationContext navigationContext, bool isCalledFromCrewList, object recruitmentDetail);
        void CrewingNavigateUserTaskHistoryDialogView(INavigationContext navigationContext, string taskId, string taskTitle);
        void CrewingNavigateUpdateCrewLineUpDetailsDialogView(INavigationContext navigationContext, Object selectedCrew, DateTime? arrivalDate, DateTime? departureDate, Action updateAction);
        /// <summary>
        /// Boolean is the same type as bool. updatePlanToJoinDate receives a nullable date and a
        /// flag, so it can carry an absent date as null.
        /// </summary>
        void CrewingNavigateUpdateOnsignersPlanToJoinDialogView(INavigationContext navigationContext, DateTime? arrivalDate, DateTime? departureDate, Action<DateTime?, Boolean> updatePlanToJoinDate);
        void CrewingNavigateExperienceMatrixDialogView(INavigationContext navigationContext, string vesselId, string vesselName, CrewListDetail SelectedVacancy, bool isOpenFromPlan, CreateTBASlotDetail SelectedTBASlot = null);
        void CrewingNavigateCheckCrewComplianceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void CrewingNavigateVerifyCrewTaskDocumentsView(string poolId);
        void CrewRejectDocumentDialogView(INavigationContext navigationContext, Action<Dictionary<string, object>> updateDocumentRejectedReason);
        void CrewAppraisalRecordsDialogView(INavigationContext navigationContext, string crewId, string crewName, Action<object> setSelectedAppraisal);
        /// <summary>
        /// trainingBookingStatus is a plain int rather than an enum, so the compiler places no
        /// limit on its values, and caller and implementation must agree on them.
        /// </summary>
        void CrewingNavigateTrainingBookingStartView(string mobCellId, int trainingBookingStatus);
        void CrewExportAndMergeDocumentsView(INavigationContext navigationContext, bool isNavigatedFromDocsAndCertTab, object parameter);
        void CrewAppraisalReviewView(INavigationContext navigationContext, object parameter = null);
        void CrewEditNextAssignmentDialog(INavigationContext navigationContext, object parameter, Action<CrewPlanningPreview> action);
        void CrewingNavigateAddMobilisationCellDialogView(INavigationContext navigationContext, string crewId, string serviceId, Action<string, string, string, string> updateRelieverDetails);
        /// <summary>
        /// Overloads the member above. Passing a CrewNavParam selects this form, while passing
        /// crewId, serviceId and a callback taking four strings selects the other.
        /// </summary>
        void CrewingNavigateAddMobilisationCellDialogView(INavigationContext navigationContext, CrewNavParam parameters);
        void CrewAttachmentTypeDialogView(INavigationContext navigationContext, string crewId, Object selectedDocAttachment);
        void DocumentsCloudStatusViewDialog(INavigationContext navigationContext, Object parameter);
        /// <summary>
        /// Five arguments are required, plus an optional callback. The overload that follows
        /// inserts a required bool isLocalSaveMode before the callback. A call ending in a bool,
        /// such as (ctx, names, id, selected, param, true), binds there, while a call with five
        /// arguments or ending in an Action binds here.
        /// </summary>
        void CrewingNavigateAddAttachmentEditableDialogView(INavigationContext navigationContext, IEnumerable<string> fileNames, string crewId, Object selectedAttachments, Object attachmentParameter, Action refreshAfterSave = null);
        void CrewingNavigateAddAttachmentEditableDialogView(INavigationContext navigationContext, IEnumerable<string> fileNames, string crewId, Object selectedAttachments, Object attachmentParameter, bool isLocalSaveMode, Action refreshAfterSave = null);
        /// <summary>
        /// updateCrewDocumentSearchDetails receives a string-keyed dictionary of objects, so its
        /// keys are not checked at compile time. updateComplainceFilter is optional and defaults to
        /// null.
        /// </summary>
        void CrewingNavigateAddCrewDocumentGroupFilterDialogView(INavigationContext navigationContext, SpecialisedObservableCollection<string> selectedDocuments, string lengthOfContract, Action<Dictionary<string, object>> updateCrewDocumentSearchDetails, Action<List<Lookup>> updateComplainceFilter = null);
        /// <summary>
        /// CrewDocumentTypeLookup is the alias bound at the top of the file to
        /// EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup. Two callbacks report separate
        /// results: a list of SelectedDocumentDetails and, through updatedDocumentTemplateId, a
        /// template id string.
        /// </summary>
        void CrewingNavigateAddDocumentForCrewListReportView(INavigationContext navigationContext, List<CrewDocumentTypeLookup> documentsList, List<DocumentTemplateDetails> documentTemplateList, List<SelectedDocumentDetails> selectedDocumentDetails, string selectedTemplateId, Action<List<SelectedDocumentDetails>> updateCrewDocumentSearchDetails, Action<string> updatedDocumentTemplateId);
        /// <summary>
        /// Unlike the document filter member, updateComplainceFilter is required here, and
        /// isForCompliance comes last with no default.
        /// </summary>
        void CrewingNavigateAddCrewRankGroupFilterDialogView(INavigationContext navigationContext, SpecialisedObservableCollection<string> selectedRank, Action<SpecialisedObservableCollection<string>> updateCrewRankSearchDetails, Action<List<Lookup>> updateComplainceFilter, bool isForCompliance);
        /// <summary>
        /// All six parameters are required, including the trailing bool
        /// isNavigateFromAppraisalReview. onAppraisalStatusSaved receives a CrewAppraisalMain.
        /// </summary>
        void CrewingNavigateAddEditVMSAppraisalDialogView(INavigationContext navigationContext, string crewId, string appraisalId, bool canViewAppraisal, Action<CrewAppraisalMain> onAppraisalStatusSaved, bool isNavigateFromAppraisalReview);
        void CrewingNavigateCrewListReportDialogView(INavigationContext navigationContext, string vesselId, string vesselName);
        void CrewingNavigateCrewComplianceDialogView(INavigationContext navigationContext, object crewComplianceParameters);
        void CrewingNavigateCrewComplianceTasksDialogView(INavigationContext navigationContext, object crewComplianceTaksParameters);
        void CrewingNavigateExportToPdfAppraisalsView(INavigationContext navigationContext, object parameter);
        void CrewingNavigateAddTBASlotsDialogView(INavigationContext navigationContext, List<string> selectedDepartments, List<string> selectedRanks, List<string> selectedRankCategories, string vesselId);
        void CrewRejectOptimiserResultDialogView(INavigationContext navigationContext, List<CrewListDetail> selectedCrewsList, string vesselId);
        void NavigateAddEditForeignDetailsDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateCrewContractSelectionDialog(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateCrewContractTypeSelectionDialog(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void CrewingNavigateAddEditForeignAddressView(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode);
        void NavigateReAssignSFCDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, Action<bool, string> isSFCUpdated);
        void NavigateReAssignMobilisationCellDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, List<Lookup> loginUserMobilisationCellList, Action<bool, string, string, List<string>> isMobCellUpdated);
        /// <summary>
        /// Matches the mobilisation-cell reassignment member before it, but adds a required
        /// trailing bool isRestrictedCrewSelected. Existing calls to the other member can't simply
        /// be redirected here without supplying that flag.
        /// </summary>
        void NavigateReAssignPlanningCellDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, List<Lookup> loginUserPlanningCellList, Action<bool, string, string, List<string>> isPlanningCellUpdated, bool isRestrictedCrewSelected);
        void CrewingNavigatePlanFromWorkingList(INavigationContext navigationContext, List<CrewListDetail> crewListDetails);
        void CrewingNavigatePlanFromWorkingListForVirtualSlot(INavigationContext context, CrewNavParam prameter);
        void CrewingNavigatePlanPreviouslyOnboard(INavigationContext navigationContext, List<CrewListDetail> crewListDetails);
        /// <summary>
        /// planningStartDate is a non-nullable DateTime, so every caller must supply a date, and
        /// null can't stand for no date.
        /// </summary>
        void CrewingNavigateTrainingBookingDetailsView(INavigationContext navigationContext, List<SeafarerCalenderEventDetailsResponse> trainingRecods, bool isNavigatedFromGanttView, DateTime planningStartDate);
        /// <summary>
        /// Differs from the member above only in the element type of the list:
        /// CrewTraingBookingDetails instead of SeafarerCalenderEventDetailsResponse. The other
        /// three parameters match.
        /// </summary>
        void CrewingNavigateTrainingBookingServiceDetailsView(INavigationContext navigationContext, List<CrewTraingBookingDetails> trainingRecods, bool isNavigatedFromGanttView, DateTime planningStartDate);
        void NavigateSaveUserOWLColorCodeMappingDetails(INavigationContext context, Action<bool, List<UserMappedOWLColorCodeDetailsResponse>> onUserTagDetailsSaved);
        void CrewingNavigatePlanPreviouslyOnboardForVirtualSlot(INavigationContext context, CrewNavParam prameter);
        void CrewingNavigateDeleteTBASlotsDialogView(INavigationContext navigationContext, object parameter);
        void CrewingNavigateConfigureSlotLOC(INavigationContext navigationContext, CrewListDetail crewListDetail);
        void NavigateCrewContractWagesDialogView(INavigationContext context, object parameter);
        void NavigateToAddRecruitedCrewDialogView(INavigationContext context, object parameters);
        void NavigateToEditCrewRecruitmentStatusDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToCrewBasicDetailDialogView(INavigationContext context, string crewId);
        void NavigateToUpdateCrewRequirementStatusView(INavigationContext navigationContext, object parameter, Action<bool, bool> isCrewStatusUpdated);
        void NavigateToAssignPolicyDialogView(INavigationContext context, object parameters);
        void NavigateToAssignmentEmailDialog(INavigationContext context, object parameters);
        void NavigateToAssignmentEmailSendGridDialog(INavigationContext context, object parameters);
        void NavigateToAddEditCrewGenericAppraisalDialog(INavigationContext context, CrewGenericAppraisalNavParameter parameter);
        void NavigateToApproveAppraisalReviewDialog(INavigationContext context, ApproveAppraisalNavParameter parameter);
        void NavigateToCancelPolicyAssignmentDialog(INavigationContext context, string policyAssignmentId);
        void NavigateToComplianceTemplateDetailsDialog(INavigationContext context, object parameters);
        void NavigateToCrewComplianceTemplateDetailsDialog(INavigationContext context, object parameters);
        void NavigateToImageEditorToolDialog(INavigationContext context, ImageEditorNavParam parameter);
        void NavigateToEditAttachmentDialog(INavigationContext context, UpdateAttachmentNavParam parameter);
        void NavigateToCrewConfirmationDialog(INavigationContext context, CrewConfirmationDialogParam parameter);
        void NavigateToGanttViewDialog();
        void NavigateToDownloadAsDocumentDialog(INavigationContext context, CrewDownloadAsParam parameter);
        void NavigateToRemovePdfPagesDialog(INavigationContext context, CrewRemovePdfPagesParam parameter);
        void NavigateToPreviousVersionsOfDocumentDialog(INavigationContext context, PreviousVersionsOfDocumentParam parameter);
        /// <summary>
        /// isBerthAutoApprove defaults to false here, while the cancel-notes member that follows
        /// takes a parameter of the same name as a required argument.
        /// </summary>
        void NavigateToUpdateRequirementStatus(INavigationContext navigationContext, string requirementId, bool allCandidatesAreRejected, Action<bool> recruitmentStatusUpdated, bool isBerthAutoApprove = false);
        /// <summary>
        /// addCancellationNotes receives a string and a nullable int.
        /// </summary>
        void CrewingNavigateAddRecruitementCancelNotesDialogView(INavigationContext navigationContext, Action<string, int?> addCancellationNotes, bool isBerthAutoApprove);
        void NavigateToMyRankGroups(INavigationContext navigationContext, object parameter);
        void NavigateToAddEditDeBriefingView(object crewDetails, INavigationContext navigationContext);
        void NavigateToReviseContractConfirmationView(INavigationContext navigationContext, Action<Dictionary<string,object>> seniortyUpdate);
        void NavigateToContractLogDialog(INavigationContext context, string contractId);
        void NavigateToSigningEntityDialog(INavigationContext context, object signingEntity);
        void NavigateToConditionOfServiceDialog(INavigationContext context, object parameters);
        void NavigateKnowledgeSkillsView(INavigationContext context, object parameter);
        /// <summary>
        /// Takes only the parameter object and no navigation context. The dialog variant that
        /// follows takes both.
        /// </summary>
        void NavigateToAddEditAppraisalView(CrewOnboardCrewingStartParameter parameters);
        void NavigateToAddEditNewAppraisalDailogView(INavigationContext context, CrewOnboardCrewingStartParameter parameters);
        /// <summary>
        /// isReview is typed string, not bool, and objId is a nullable int, so each must be passed
        /// in the form the implementation reads.
        /// </summary>
        void NavigateToAddObjective(INavigationContext navigationContext, object selectedObjective, int? objId, string isReview);
        void NavigateToActiveObjective(INavigationContext navigationContext, string crewId);
        void NavigateToActiveTraining(INavigationContext navigationContext, AppraisalCrewDetailResponse crewDetails, string vesselName);
        void ReopenAppraisalNavigation(INavigationContext context, CrewOnboardCrewingStartParameter parameter);
        void NavigateToAddTrainingView(INavigationContext navigationContext, AppraisalTrainingNeeds trainingNeeds, CrewOnboardCrewingStartParameter parameter);
        void NavigateToAppraisalAttachments(INavigationContext context, CrewOnboardCrewingStartParameter parameter);
        void NavigateToAlertSaveDialogView(INavigationContext navigation, object parameter);
        void NavigateToOpenPayperiodListDialogView(INavigationContext navigation, object parameter);
        /// <summary>
        /// onCrewTransferSaveSuccess takes two strings. crewChangeTransferSource comes last and is
        /// required here, as it is in CrewingNavigateCrewListCrewChange.
        /// </summary>
        void NavigateToPromoteOrTranferCrewView(INavigationContext navigation, string vesselName, List<CrewListDetail> selectedBerths, string vesselId, Action<string, string> onCrewTransferSaveSuccess, string crewChangeTransferSource);
        void NavigateTAddEditJoiningBriefingDialog(INavigationContext context, object parameter);
        void NavigateAddEditDocumentVaccineDialogView(INavigationContext context, Dictionary<string, object> parameter);
        void NavigateObjectiveHistoryView(INavigationContext context, string objectiveId, string objectiveName, string vesselId);
        void NavigateToAddEditCrewInterviewDetailView(INavigationContext context, CrewInterviewNavParam parameters);
        /// <summary>
        /// Only the context and crewId are required. notificationId and crewFullName default to
        /// null, and isCrewUsingMobileApp defaults to false.
        /// </summary>
        void CrewingNavigateSeafarerNotificationDialog(INavigationContext navigationContext, string crewId, string notificationId = null, bool isCrewUsingMobileApp = false, string crewFullName = null);
        void CrewingNavigateLineupCrewNotificationDialog(INavigationContext navigationContext, List<CrewLineupNotificationDetails> crewLineupNotificationDetails, bool isOnsigner);
        void NavigateCrewSearchExperianceDialogView(INavigationContext context, object filters);
        void NavigateToExcludeAutoAssignedTemplateView(INavigationContext context, object parameters);
        void CrewingNavigateAddCrewExcludedRankGroupFilterDialogView(INavigationContext navigationContext,string vesselId, SpecialisedObservableCollection<string> selectedRank, Action<SpecialisedObservableCollection<string>> updateCrewRankSearchDetails);
        void NavigateToAddTorvalixMissingRemarksView(INavigationContext context, CrewNavParam parameter);
        void NavigateToLinkedServiceDetailsView(INavigationContext context, string crewId, object selectedService);
        void NavigateToFly2cBookTicketsPreviewDialog(INavigationContext context, CrewNavParam parameter,Action refreshAfterSave = null);
        /// <summary>
        /// Both service dates are nullable, so either may be passed as null. setCrewHazoccDetail
        /// receives a single object.
        /// </summary>
        void NavigateToCrewHazoccDetailsView(INavigationContext context, string crewId, DateTime? signOnDate, DateTime? signOffDate, Action<object> setCrewHazoccDetail);
        void NavigateToMedicalHistoryView(INavigationContext navigation);
        void NavigateToExportCrewListToFidelioDialog(INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// isResetApproverToLoggedInUser has no default, so every caller must choose it.
        /// </summary>
        void CrewDispensationApproveView(INavigationContext navigationContext, List<string> vesselIds, bool isResetApproverToLoggedInUser);
        void NavigateToAddCrewMobilisationChecklistManualChecksDialogView(INavigationContext navigationContext, object parameter);
        void NavigateToAddEditCentralisedRequestViewDialogView(INavigationContext context, CrewNavParam parameter);
        /// <summary>
        /// showOldNewValue defaults to false, and that default is fixed into each call site when it
        /// is compiled.
        /// </summary>
        void NavigateToCrewLogDetailsView(INavigationContext context, CrewingLogDetailsRequest logRequest,bool showOldNewValue = false);
        void NavigateToAddPromotionMemoView(INavigationContext context, CrewNavParam promotionNavParam);
        void NavigateToReAssignTechnicalFleetDialogViewModel(INavigationContext context, CrewNavParam parameter, Action<bool, string> isTechnicalFleetUpdated);
        void CrewPromotionAddEditDialogView(INavigationContext navigationContext, CrewNavParam parameter);
        void CrewNTBRAddEditDialogView(INavigationContext navigationContext,string crewId);
        void ExcludeCrewPromotionDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateToAddLineUpMemoView(INavigationContext context, CrewLineupMemoDetailsNavParam parameter);
        void NavigateToBankingAllotmentRejectAllotmentDialogView(INavigationContext navigationContext, string allotmentId, Action<bool> onCrewAllotmentRejected);
        void NavigateToUpdateGanttViewLOCView(INavigationContext navContext, UpdateGanttViewLOCViewNavParameter parameters);
        /// <summary>
        /// updateSelectedCrewDetails takes a bool and three strings. Since the method returns
        /// nothing, this callback type is the only record here of what comes back.
        /// </summary>
        void NavigateReassignCrewRecruitmentDetailsDialogView(INavigationContext context, List<string> selectedCrewIds, Action<bool, string, string,string> updateSelectedCrewDetails);
        /// <summary>
        /// OnAddEditSaved is capitalised, so a named argument must match that casing. It receives a
        /// string and a bool.
        /// </summary>
        void NavigateAddEditRecruitmentTrackingDialogView(INavigationContext context, string crewId, string recruitmentTrackingId, Action<string,bool> OnAddEditSaved);
        void NavigateAvailableEndorsementForLinkView(INavigationContext context, string crewId, string recruitmentTrackingId, Action<string> onLinkCrewToRecruitment);
        void NavigateToAddCrewLinupLogDialog(INavigationContext navigationContext, LineupGenerateDocumentParameter lineupDetails);
        void NavigateToCrewOperationalWorkingListView(INavigationContext context);
        void NavigateToLinkFTDialog(INavigationContext context, string crewId, string docId, string countryId, Action<string> onLinkFTDialogSaveExecuted);
        void NavigateToLinkFutureActiveRecordDialog(INavigationContext context, string crewId, string parentId, string policyId);
        void NavigateToCrewLetterTemplatePreviewDialog(INavigationContext context, LineupGenerateDocumentParameter parameters);
        void NavigateToAddBerthDocumentDialog(INavigationContext context, string berthId, Action<bool> onSaveExecuted);
        void NavigateToCrewInfoLineupDialog(INavigationContext navigationContext, object parameter);
        void NavigateToReassignChecklistDialog(INavigationContext context, CrewNavParam parameter);
        void NavigateToPayScaleDetailsDialog(INavigationContext context, object parameter);
        void NavigateToBenefitView(INavigationContext context);
        void NavigateSaveSearchParametersDialogView(INavigationContext context, CrewSearchRequest searchRequest, List<Lookup> savedCrewSearchFiles, Lookup selectedSavedParameterFile, Action<string> onSaveExecuted);
        void NavigateAttributeDialogView(INavigationContext context, List<AttributeSearchFilterDetails> searchRequestOnLoad);
        void NavigateToUploadContractConfirmationDialogView(INavigationContext context, CrewNavParam parameters);
        void NavigateToCadetJourneyTrackingView(INavigationContext context);
        void NavigateAddEditOperationalWorkingListDialogView(INavigationContext context, object selectedCrewsDetail);
        /// <summary>
        /// isLocalSaveMode is required, so every caller must choose it. OnSaveSuccess is
        /// capitalised and receives a single object.
        /// </summary>
        void NavigateAddEditCrewAttributesDialogView(INavigationContext navigationContext, List<string> crewIds, bool isLocalSaveMode, List<CrewAttributeValueDetailsResponse> crewAttributesList, Action<object> OnSaveSuccess);
        void NavigateCrewDocumentSearchView(INavigationContext context);
        void NavigateToLineUpLogDialog(INavigationContext navigationContext, object parameter);
        void NavigateToCrewCommonLogsDialogView(INavigationContext navigationContext, List<string> fkMatchTypeIds, List<string> fkMatchIds);
        void NavigateToAddCrewTravelRequestDialogView(INavigationContext navigationContext, string lineupId, Action refreshAfterSave = null);
        void NavigateToCrewTrainingOverlapServicesDialogView(INavigationContext context, object canAddCrewTrainingResponse, Action<bool> onDialogClose);
        /// <summary>
        /// String and string are the same type. vesselId, vesselName and countryId are three
        /// adjacent strings, so their positional order is not checked.
        /// </summary>
        void NavigateToCrewListWithDocumentsReportDialogView(INavigationContext context, string vesselId, string vesselName, String countryId);
        /// <summary>
        /// availableContractsToLink is typed object. isPermanentContract sits between it and the
        /// three id strings, and refreshAfterSave is optional with a default of null.
        /// </summary>
        void NavigateToLinkContractView(INavigationContext navigationContext, object availableContractsToLink, bool isPermanentContract, string contractId, string serviceId, string crewId, Action refreshAfterSave = null);
        void NavigateToCrewBackDatePayDetailsDialogView(INavigationContext navigationContext, CrewBackDateNavParam param);
        void NavigateToBackDatePaySummaryForCrewServiceDialogView(INavigationContext navigationContext, object backDateDetails, Action<bool> onConfirmation);
        void NavigateManageCrewMobileAccountView(INavigationContext navigationContext, CrewNavParam param);
        void NavigateViewGenericRiskAssessmentDialog(INavigationContext navigationContext, string riskAssessmentGenericId);
        /// <summary>
        /// Takes only the navigation context, as do NavigateToBenefitView and
        /// NavigateCrewDocumentSearchView.
        /// </summary>
        void NavigateDocumentTemplateDialog(INavigationContext navigationContext);

        /// <summary>
        /// Opens the contract start screen of a planned service, as the planning screens call it.
        /// </summary>
        void CrewingNavigateContractStartView(string crewId, string vesselId, string serviceId, string contractId, bool isPermanentContract, object additionalData = null);
    }
}
