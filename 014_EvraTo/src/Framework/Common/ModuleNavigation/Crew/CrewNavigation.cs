/*
 * Turns each crew-screen request into one NavigationService call under the module name "Crew" and
 * a view name string. The call is NavigateExisting, NavigateNew or NavigateDialog depending on the
 * screen, and dialogs also take the caller's navigation context. Dictionary keys are compared
 * ordinally and case-sensitively, so a key's exact spelling and its value's runtime type form the
 * contract with the receiver. Callbacks travel as delegates, often all under the shared key
 * "Action" with different signatures, so each receiver must cast to the exact delegate type sent.
 * Several views are reached by more than one method with different parameter shapes, and each
 * method builds a fresh dictionary on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Opens every crew screen and dialog through NavigationService under the module name "Crew".
    /// A method with several values packs them into a dictionary whose keys are the ones the
    /// receiving view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class CrewNavigation : BaseModuleNavigationService, ICrewNavigation
    {
        /// <summary>
        /// Hands the service to the base class; every method below reaches it through the inherited
        /// NavigationService property.
        /// </summary>
        public CrewNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// The collection initializer calls Add, so a second entry with the same key would throw
        /// ArgumentException. The bool is boxed, so the receiver unboxes it with a cast to bool.
        /// </summary>
        public void CrewNavigateCrewSearch(string poolId, string selectedStatus, bool isIncludeInactive)
        {
            var parameters = new Dictionary<string, object>
            {
                { "PoolId", poolId },
                { "SelectedStatus", selectedStatus },
                { "IsIncludeInactive", isIncludeInactive },
            };
            NavigationService.NavigateExisting("Crew", "CrewSearchStartView", parameters);
        }

        /// <summary>
        /// Opens the same CrewSearchStartView as CrewNavigateCrewSearch, but sends the bare
        /// parentId string instead of a dictionary, so that view receives one of two shapes.
        /// </summary>
        public void CrewingNavigateCrewSearchStartView(string parentId)
        {
            NavigationService.NavigateExisting("Crew", "CrewSearchStartView", parentId);
        }

        /// <summary>
        /// Sends no parameter and uses NavigateNew, where the search view above uses
        /// NavigateExisting.
        /// </summary>
        public void CrewNavigateRecruitmentTracking()
        {
            NavigationService.NavigateNew("Crew", "RecruitmentTrackingView");
        }

        public void CrewNavigateCrewSummary(object crewNavigationParameter, string crewId, INavigationContext navigationContext = null, bool isCrewLocked = false)
        {
            // One summary per crew member: an open summary for this crew id is brought forward.
            NavigationService.NavigateExisting("Crew", "BioDataNavItem", crewNavigationParameter, crewId);
        }

        /// <summary>
        /// Sends the CrewNavParam object itself through NavigateNew; nothing is read from it here.
        /// </summary>
        public void CrewNavigateWorkingLists(CrewNavParam paramter)
        {
            NavigationService.NavigateNew("Crew", "CrewOperationalWorkingListView", paramter);
        }

        /// <summary>
        /// Parameterless overload. The overload below and NavigateToCrewlistLineupTab reach the
        /// same CrewListStartView with a dictionary, so that view sees either nothing or a
        /// dictionary.
        /// </summary>
        public void CrewListStartView()
        {
            NavigationService.NavigateExisting("Crew", "CrewListStartView");
        }

        /// <summary>
        /// isPlanningViewTabselected defaults to false, so the IsPlanningViewTabSelected key is
        /// always present. The key has a capital S in Selected, and that spelling is the one
        /// matched.
        /// </summary>
        public void CrewListStartView(string vesselId, string vesselName, bool isPlanningViewTabselected = false)
        {
            // CrewListParameterTransform reads these keys to select the vessel and its tab.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "IsPlanningViewTabSelected", isPlanningViewTabselected },
            };
            NavigationService.NavigateExisting("Crew", "CrewListStartView", parameters);
        }

        /// <summary>
        /// Reaches CrewListStartView with LineupId and TravelType added. A null crewTravelType
        /// boxes to null, and a set one boxes to a plain TravelType rather than TravelType?, so the
        /// receiver checks for null and then casts to TravelType.
        /// </summary>
        public void NavigateToCrewlistLineupTab(string vesselId, string vesselName, string lineupId, TravelType? crewTravelType, bool? setLineupTypeToHistorical = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "LineupId", lineupId },
                { "TravelType", crewTravelType },
            };
            // The line-up type is only set when the caller states it.
            if (setLineupTypeToHistorical.HasValue)
            {
                // Add after the initializer is only safe because this key is not among the four
                // above. Leaving it out entirely lets a receiver tell "not stated" apart from an
                // explicit false.
                parameters.Add("SetLineupTypeToHistorical", setLineupTypeToHistorical.Value);
            }
            NavigationService.NavigateExisting("Crew", "CrewListStartView", parameters);
        }

        /// <summary>
        /// fileNames?.ToList() keeps a null input null and otherwise copies the sequence into a
        /// List&lt;string&gt; now, so a lazy sequence is enumerated once here and not later by the
        /// dialog.
        /// </summary>
        public void CrewingNavigateAddAttachment(INavigationContext navigationContext, IEnumerable<string> fileNames, AttachmentParameter attachmentParam, bool isShowCategoryType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Files", fileNames?.ToList() },
                { "AttachmentParameter", attachmentParam },
                { "IsShowCategoryType", isShowCategoryType },
            };
            NavigationService.NavigateDialog("Crew", "AttachmentAddView", navigationContext, parameters);
        }

        /// <summary>
        /// Same keys as the add dialog, with the record to edit under Entity in place of Files.
        /// </summary>
        public void CrewingNavigateEditAttachment(INavigationContext navigationContext, object entity, AttachmentParameter attachmentParam, bool isShowCategoryType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", entity },
                { "AttachmentParameter", attachmentParam },
                { "IsShowCategoryType", isShowCategoryType },
            };
            NavigationService.NavigateDialog("Crew", "AttachmentEditView", navigationContext, parameters);
        }

        /// <summary>
        /// The vessel key is "vesselId" with a lower-case v, which does not match "VesselId" under
        /// ordinal comparison, so the berth dialog must read this exact spelling.
        /// IsOptimiserEnabled is stored as IsOptimiserEnabledVessel and onboardCrewServiceId as
        /// OnboardCrewServiceIdForBerth.
        /// </summary>
        public void CrewingNavigateCrewListAddEditBerth(INavigationContext navigationContext, string vesselId, object entity, bool IsOptimiserEnabled, string vesselOwnerId, string vesselOwnerName, string onboardCrewServiceId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "vesselId", vesselId },
                { "Entity", entity },
                { "IsOptimiserEnabledVessel", IsOptimiserEnabled },
                { "VesselOwnerId", vesselOwnerId },
                { "VesselOwnerName", vesselOwnerName },
                { "OnboardCrewServiceIdForBerth", onboardCrewServiceId },
            };
            // The view string ends in ViewModel and is passed exactly as written.
            NavigationService.NavigateDialog("Crew", "AddEditBerthDialogViewModel", navigationContext, parameters);
        }

        /// <summary>
        /// Nothing here checks isBudgetedBerthExists; the caller decides it and the dialog gets it
        /// as a boxed bool.
        /// </summary>
        public void CrewingNavigateImportBudgetedCrewList(INavigationContext navigationContext, string vesselId, bool isBudgetedBerthExists)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "IsBudgetedBerthExists", isBudgetedBerthExists },
            };
            NavigationService.NavigateDialog("Crew", "ImportBudgetedCrewListDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The line-up parameter object goes to NavigateExisting untouched, whatever type the
        /// caller built.
        /// </summary>
        public void CrewingNavigateLineUpStartView(object lineupParameters)
        {
            NavigationService.NavigateExisting("Crew", "LineUpStartView", lineupParameters);
        }

        /// <summary>
        /// Opens a new propose screen through NavigateNew, carrying the crew list row and the
        /// forward-planning flag together.
        /// </summary>
        public void CrewingNavigatePropose(CrewListDetail crewListDetail, bool isConsiderForwardPlanning)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewListDetail", crewListDetail },
                { "IsConsiderForwardPlanning", isConsiderForwardPlanning },
            };
            NavigationService.NavigateNew("Crew", "ProposeView", parameters);
        }

        /// <summary>
        /// The callback goes under SetPortAgentMethod as an Action&lt;object&gt;; casting it to any
        /// other delegate type fails.
        /// </summary>
        public void CrewingNavigatePositionListDialogView(INavigationContext navigationContext, string vesselId, Action<object> setPortAgentDetails)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "SetPortAgentMethod", setPortAgentDetails },
            };
            NavigationService.NavigateDialog("Crew", "PositionListDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The key SelectedOnsignerOffsigner holds the Action&lt;object, object&gt; callback, not a
        /// selection, and the receiver casts it to that delegate type.
        /// </summary>
        public void CrewingNavigateLineUpAddCrew(INavigationContext navigationContext, string vesselId, string vesselGenType, string lineUpId, Action<object, object> getOnsignerAndOffsigner)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselGenType", vesselGenType },
                { "LineupId", lineUpId },
                { "SelectedOnsignerOffsigner", getOnsignerAndOffsigner },
            };
            NavigationService.NavigateDialog("Crew", "LineUpAddCrewView", navigationContext, parameters);
        }

        /// <summary>
        /// saveExecuted is stored under the generic key Action as an Action&lt;object&gt;; the
        /// request list goes in as given, null included.
        /// </summary>
        public void CrewingNavigateAddCrewsToLineup(INavigationContext navigationContext, List<CrewServiceDetails> request, string vesselId, Action<object> saveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewServiceLineupRequest", request },
                { "VesselId", vesselId },
                { "Action", saveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "AddCrewsToLineUpView", navigationContext, parameters);
        }

        /// <summary>
        /// The three record objects are untyped; UpdateCrewHeaderDetails is a parameterless Action.
        /// </summary>
        public void CrewingNavigateAddEditPlanningDetails(INavigationContext navigationContext, object crewRecord, object vacancyDetails, object crewBioDataRecord, Action updateCrewHeaderDetails)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewRecord", crewRecord },
                { "VacancyDetails", vacancyDetails },
                { "CrewBioDataRecord", crewBioDataRecord },
                { "UpdateCrewHeaderDetails", updateCrewHeaderDetails },
            };
            NavigationService.NavigateDialog("Crew", "AddEditPlanningDetailsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Optional arguments still produce keys. With the defaults, SelectedScheduledContract and
        /// MobilisationScheduledContractOverDueStatusId hold null and IsEditScheduledContract holds
        /// false, so the dialog finds every key on every call.
        /// </summary>
        public void CrewingNavigateAddEditScheduledContact(INavigationContext navigationContext, string crewId, string selectedScheduledContract = null, bool isEditScheduledContract = false, object mobilisationScheduledContractOverDueStatusId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "SelectedScheduledContract", selectedScheduledContract },
                { "IsEditScheduledContract", isEditScheduledContract },
                { "MobilisationScheduledContractOverDueStatusId", mobilisationScheduledContractOverDueStatusId },
            };
            NavigationService.NavigateDialog("Crew", "AddEditScheduledContactView", navigationContext, parameters);
        }

        /// <summary>
        /// refreshAfterSave defaults to null, so the Action key is always present but may hold
        /// null; the receiver must null-check before invoking it.
        /// </summary>
        public void CrewingNavigateAddEditLineUp(INavigationContext navigationContext, string vesselId, string vesselName, string lineupId, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "LineupId", lineupId },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "AddEditLineUpView", navigationContext, parameters);
        }

        /// <summary>
        /// The entity is sent alone, not wrapped in a dictionary.
        /// </summary>
        public void CrewingNavigateCrewListUpdateOnboardRecord(INavigationContext navigationContext, object entity)
        {
            NavigationService.NavigateDialog("Crew", "UpdateOnboardRecordDialogView", navigationContext, entity);
        }

        /// <summary>
        /// Eight keys for the crew change dialog. crewChangeTransferSource is keyed in lower camel
        /// case, the same spelling NavigateToPromoteOrTranferCrewView uses, and both must match the
        /// receiver exactly.
        /// </summary>
        public void CrewingNavigateCrewListCrewChange(INavigationContext navigationContext, string vesselName, List<CrewListDetail> selectedBerths, string lineupId, PortDetail portDetail, string VesselId, string crewChangeTransferSource, string vesselStatus, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselName", vesselName },
                { "SelectedBerths", selectedBerths },
                { "LineupId", lineupId },
                { "PortDetail", portDetail },
                { "VesselId", VesselId },
                { "crewChangeTransferSource", crewChangeTransferSource },
                { "VesselStatus", vesselStatus },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "CrewChangeView", navigationContext, parameters);
        }

        /// <summary>
        /// The same keys as CrewingNavigateCrewListCrewChange minus the transfer source. The
        /// parameters come in a different order, which does not matter to the dialog because it
        /// reads by key.
        /// </summary>
        public void CrewingNavigateCrewChangeB2B(INavigationContext navigationContext, string VesselId, string vesselName, List<CrewListDetail> selectedBerths, string vesselStatus, string lineupId, PortDetail portDetail, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", VesselId },
                { "VesselName", vesselName },
                { "SelectedBerths", selectedBerths },
                { "VesselStatus", vesselStatus },
                { "LineupId", lineupId },
                { "PortDetail", portDetail },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "CrewChangeB2BView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens a new line-up tab through NavigateNew with the caller's detail object as the whole
        /// parameter.
        /// </summary>
        public void CrewingNavigateLineup(object lineupDetail)
        {
            NavigationService.NavigateNew("Crew", "LineupNavItemView", lineupDetail);
        }

        /// <summary>
        /// Here SelectedBerths holds a single string, while the crew change dialogs put a
        /// List&lt;CrewListDetail&gt; under the same key name, so each receiver must cast to its
        /// own type.
        /// </summary>
        public void CrewingNavigateCrewListReliefHistory(INavigationContext navigationContext, string vesselName, string rankName, string selectedBerth)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselName", vesselName },
                { "RankName", rankName },
                { "SelectedBerths", selectedBerth },
            };
            NavigationService.NavigateDialog("Crew", "ReliefHistoryView", navigationContext, parameters);
        }

        /// <summary>
        /// isContactAdddedFromMO is stored as IsCrewContactAddedFromMO. With the defaults the
        /// callback and ScheduledContactId are null and the flag is false, but all four keys are
        /// present.
        /// </summary>
        public void CrewingNavigateAddContactedDetail(INavigationContext navigationContext, string crewId, Action updateSummaryPanelMethod = null, bool isContactAdddedFromMO = false, string scheduledContactId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "UpdateSummaryPanelMethod", updateSummaryPanelMethod },
                { "IsCrewContactAddedFromMO", isContactAdddedFromMO },
                { "ScheduledContactId", scheduledContactId },
            };
            NavigationService.NavigateDialog("Crew", "ContactDetailView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens UserRankGroupView with no parameter; NavigateToMyRankGroups opens the same view
        /// with one.
        /// </summary>
        public void CrewingNavigateMyGroup(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Crew", "UserRankGroupView", navigationContext);
        }

        /// <summary>
        /// Eleven keys, all present on every call because each optional argument has a default.
        /// fromStartDate is stored under StartDate and raiseCommandChanges under Action. The
        /// nullable date and flight type box to null when unset, or else to a plain DateTime or
        /// CrewZENNOZAFlightType.
        /// </summary>
        public void CrewingNavigateOverlapServiceRecord(INavigationContext navigationContext, List<CrewServiceHistory> overlapDetail, string crewId, bool isOverlapDetailExists = false, Action<object> setOnboardDetail = null, DateTime? fromStartDate = null, CrewZENNOZAFlightType? flightType = null, bool isFromDispensationTab = false, bool isIncludePlanningRecords = false, bool fetchAllServiceRecords = false, bool isOneDayOverlapPresent = false, Action raiseCommandChanges = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "OverlapDetail", overlapDetail },
                { "CrewId", crewId },
                { "IsOverlapDetailExists", isOverlapDetailExists },
                { "SetOnboardDetail", setOnboardDetail },
                { "StartDate", fromStartDate },
                { "FlightType", flightType },
                { "IsFromDispensationTab", isFromDispensationTab },
                { "IsIncludePlanningRecords", isIncludePlanningRecords },
                { "FetchAllServiceRecords", fetchAllServiceRecords },
                { "IsOneDayOverlapPresent", isOneDayOverlapPresent },
                { "Action", raiseCommandChanges },
            };
            NavigationService.NavigateDialog("Crew", "OverlappingServiceRecordsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The address, contact and next-of-kin dialogs share this key set. crewScreenColumn
        /// defaults to null, which still produces the CrewScreenColumn key.
        /// </summary>
        public void CrewingNavigateAddressDialog(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
                { "IsInViewMode", isInViewMode },
                { "CrewScreenColumn", crewScreenColumn },
            };
            NavigationService.NavigateDialog("Crew", "AddEditAddressView", navigationContext, parameters);
        }

        /// <summary>
        /// The same four keys as the address dialog, sent to AddEditContactView.
        /// </summary>
        public void CrewingNavigateContactDialog(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
                { "IsInViewMode", isInViewMode },
                { "CrewScreenColumn", crewScreenColumn },
            };
            NavigationService.NavigateDialog("Crew", "AddEditContactView", navigationContext, parameters);
        }

        /// <summary>
        /// Four identifiers and no callback; none is checked here, so any may reach the dialog as
        /// null.
        /// </summary>
        public void CrewingNavigateAttributesDialog(INavigationContext navigationContext, string crewId, string attributeValueId, string attributeTypeId, string attributeId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "AttributeValueId", attributeValueId },
                { "AttributeTypeId", attributeTypeId },
                { "AttributeId", attributeId },
            };
            NavigationService.NavigateDialog("Crew", "AttributesDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The next-of-kin record is identified by NokId instead of an Entity object.
        /// </summary>
        public void CrewingNavigateNextOfKinDialog(INavigationContext navigationContext, string crewId, string nokId, bool isInViewMode, List<CrewScreenFieldColumnDetail> crewScreenColumn = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "NokId", nokId },
                { "IsInViewMode", isInViewMode },
                { "CrewScreenColumn", crewScreenColumn },
            };
            NavigationService.NavigateDialog("Crew", "AddNextOfKinView", navigationContext, parameters);
        }

        /// <summary>
        /// The view string contains spaces and is passed verbatim, so it must equal the registered
        /// name character for character. tpaControlDetails is keyed TPADetails.
        /// </summary>
        public void CrewingNavigateNewCrewMember(INavigationContext navigationContext, object tpaControlDetails, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TPADetails", tpaControlDetails },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog("Crew", "New Crew Member Validation", navigationContext, parameters);
        }

        /// <summary>
        /// Uses NavigateExisting with the navigation context as the fourth argument.
        /// isContractPermanent is keyed IsPermanentContract, and crewDetails and contractTypeId
        /// default to null but keep their keys.
        /// </summary>
        public void CrewingNavigateContractStartView(string crewId, string vesselId, string serviceId, string contractId, INavigationContext navigationContext, bool isContractPermanent = false, object crewDetails = null, string contractTypeId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "VesselId", vesselId },
                { "ServiceId", serviceId },
                { "ContractId", contractId },
                { "IsPermanentContract", isContractPermanent },
                { "CrewDetails", crewDetails },
                { "ContractTypeId", contractTypeId },
            };
            NavigationService.NavigateExisting("Crew", "CrewContractView", parameters, navigationContext);
        }

        /// <summary>
        /// firstName and lastName are stored as CrewForeName and CrewSurName.
        /// </summary>
        public void CrewingNavigateEditChangeContract(INavigationContext navigationContext, string crewId, string vesselId, string vesselName, string firstName, string lastName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "CrewForeName", firstName },
                { "CrewSurName", lastName },
            };
            NavigationService.NavigateDialog("Crew", "EditChangeContractView", navigationContext, parameters);
        }

        /// <summary>
        /// crewDetails comes before the context in this signature and is forwarded as the whole
        /// parameter.
        /// </summary>
        public void CrewingNavigateCreateMemberCvView(object crewDetails, INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Crew", "CreateMemberCvView", navigationContext, crewDetails);
        }

        /// <summary>
        /// Sends a bare object to UserLookupView, while CrewingNavigateUserLookupView sends a
        /// dictionary to the same view, so that view must handle both shapes.
        /// </summary>
        public void CrewingNavigateCrewLookupView(INavigationContext naviagtionContext, object crewDetails)
        {
            NavigationService.NavigateDialog("Crew", "UserLookupView", naviagtionContext, crewDetails);
        }

        /// <summary>
        /// The file lookup goes under SelectedOWLFileNavigationParameters and the
        /// Action&lt;string&gt; under Action.
        /// </summary>
        public void NavigateEditOperationalWorkingListFileDialogView(INavigationContext naviagtionContext, Lookup operationalWorkingListFileDetails, Action<string> onFileDetailsSaved)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedOWLFileNavigationParameters", operationalWorkingListFileDetails },
                { "Action", onFileDetailsSaved },
            };
            NavigationService.NavigateDialog("Crew", "EditOperationalWorkingListFileDialogView", naviagtionContext, parameters);
        }

        /// <summary>
        /// The CrewId key holds the whole List&lt;string&gt; of crew ids here, not the single id it
        /// holds in most dialogs. The callback takes those ids and the chosen colour code.
        /// </summary>
        public void NavigateUpdateOperationalWorkingCrewColorCodeDialogView(INavigationContext naviagtionContext, List<string> crewIds, Lookup selectedOperationalWorkingListFile, List<UserMappedOWLColorCodeDetailsResponse> userMappedOWLColorCodes, Action<List<string>, UserMappedOWLColorCodeDetailsResponse> onFileDetailsSaved)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewIds },
                { "SelectedOWLFileNavigationParameters", selectedOperationalWorkingListFile },
                { "UserMappedOWLColorCodesParameter", userMappedOWLColorCodes },
                { "Action", onFileDetailsSaved },
            };
            NavigationService.NavigateDialog("Crew", "UpdateOperationWorkingCrewColorCodeView", naviagtionContext, parameters);
        }

        /// <summary>
        /// searchText is forwarded as given, null or empty included, with the selection callback
        /// and the vessel filter flag.
        /// </summary>
        public void CrewingNavigateUserVesselLookupView(INavigationContext navigationContext, string searchText, Action<object> selectedItemChanged, bool isFilterTPAVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SearchText", searchText },
                { "Action", selectedItemChanged },
                { "IsFilterTPAVessel", isFilterTPAVessel },
            };
            NavigationService.NavigateDialog("Crew", "UserVesselLookupView", navigationContext, parameters);
        }

        /// <summary>
        /// The request object is keyed CrewSearchRequestParameter, the same key
        /// NavigateSaveSearchParametersDialogView uses.
        /// </summary>
        public void CrewingNavigateUserLookupView(INavigationContext navigationContext, CrewUserSearchRequest userSearchRequest, Action<object> selectedItemChanged)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewSearchRequestParameter", userSearchRequest },
                { "Action", selectedItemChanged },
            };
            NavigationService.NavigateDialog("Crew", "UserLookupView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens with no parameter, leaving only the navigation context for the dialog.
        /// </summary>
        public void CrewingNavigateExternalAppraisalDialogView(INavigationContext naviagtionContext)
        {
            NavigationService.NavigateDialog("Crew", "AddExternalAppraisalView", naviagtionContext);
        }

        /// <summary>
        /// Also sends no parameter, only the context.
        /// </summary>
        public void CrewingNavigateAppraisalDialogView(INavigationContext naviagtionContext)
        {
            NavigationService.NavigateDialog("Crew", "AppraisalAddEditView", naviagtionContext);
        }

        /// <summary>
        /// The crew working list row goes under Entity and the parameterless image refresh callback
        /// under Action.
        /// </summary>
        public void CrewingNavigateAddEditCrewImageDialogView(INavigationContext navigationContext, CrewWorkingList crewDetails, Action updateImage)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", crewDetails },
                { "Action", updateImage },
            };
            NavigationService.NavigateDialog("Crew", "AddEditCrewImageDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Nine values, all stored whether null or not. crewName is keyed Crew, and the document is
        /// an untyped object.
        /// </summary>
        public void CrewingNavigateSendSignatureEmailView(INavigationContext navigationContext, string crewName, string crewEmailId, string managerEmailId, string contractId, string contractTemplateId, Object document, string crewId, string serviceId, string contractPBSId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Crew", crewName },
                { "CrewEmailId", crewEmailId },
                { "ManagerEmailId", managerEmailId },
                { "ContractId", contractId },
                { "ContractTemplateId", contractTemplateId },
                { "Document", document },
                { "CrewId", crewId },
                { "ServiceId", serviceId },
                { "ContractPBSId", contractPBSId },
            };
            NavigationService.NavigateDialog("Crew", "SendSignatureEmailView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary passes straight through, so the caller must supply every key the
        /// comment dialog reads.
        /// </summary>
        public void CrewingNavigatePlanningStatusCommentView(INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "PlanningStatusCommentView", navigationContext, parameters);
        }

        /// <summary>
        /// The CrewId plus Entity pair, a shape several small dialogs below share.
        /// </summary>
        public void CrewingNavigateAddEditCrewAvailabilityDialogView(INavigationContext naviagtionContext, string crewId, object entity)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
            };
            NavigationService.NavigateDialog("Crew", "AddEditCrewAvailabilityDialogView", naviagtionContext, parameters);
        }

        /// <summary>
        /// The two view flags are boxed bools. refreshAfterSave defaults to null but is always
        /// keyed as Action.
        /// </summary>
        public void CrewingNavigateAddEditTravelDialogView(INavigationContext navigationContext, object travelParameter, string travelId, bool isOpenedFromTravelTab, bool isInViewMode, string serviceId, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TravelParameter", travelParameter },
                { "TravelId", travelId },
                { "IsOpenedFromTravelTab", isOpenedFromTravelTab },
                { "IsInViewMode", isInViewMode },
                { "ServiceId", serviceId },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "AddEditTravelDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The Action&lt;string&gt; is the whole parameter, so the dialog receives the delegate
        /// itself and no dictionary.
        /// </summary>
        public void CrewingNavigateBankingTypeSelectionDialogView(INavigationContext navigationContext, Action<string> navigateAction)
        {
            NavigationService.NavigateDialog("Crew", "BankingTypeSelectionDialogView", navigationContext, navigateAction);
        }

        /// <summary>
        /// The refresh callback is keyed OnRefreshComplete here, not Action, and the checklist item
        /// is keyed CheckList.
        /// </summary>
        public void CrewingNavigateMobilisationCheckConfirmationTabView(INavigationContext navigationContext, ApproveChecklistItemDetail checkListItemDetail, Action refreshAfterSave)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CheckList", checkListItemDetail },
                { "OnRefreshComplete", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "MobilisationCheckConfirmationTabView", navigationContext, parameters);
        }

        /// <summary>
        /// The same CrewId and Entity pair, sent to LinkAssignmentDialogView.
        /// </summary>
        public void CrewingNavigateLinkAssignmentDialogView(INavigationContext navigationContext, string crewId, object entity)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
            };
            NavigationService.NavigateDialog("Crew", "LinkAssignmentDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// berthId is keyed SvlId, as in NavigateToAddBerthDocumentDialog, and the resend flag's
        /// key "Resend NAN" contains a space and is matched exactly. With the defaults,
        /// MarkNANAsApproved, Resend NAN and IsShowResendNan are false, and
        /// ExistingAssignmentNotificationId and Action are null.
        /// </summary>
        public void CrewingNavigateAddEditLOIDialogView(INavigationContext navigationContext, string serviceId, string assignmentNotificationId, string parentId, string berthId, bool markNANAsApproved = false, bool resendNaN = false, string existingNanId = null, bool isShowResendNan = false, Action onResendRequested = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ServiceId", serviceId },
                { "AssignmentNotificationId", assignmentNotificationId },
                { "ParentId", parentId },
                { "SvlId", berthId },
                { "MarkNANAsApproved", markNANAsApproved },
                { "Resend NAN", resendNaN },
                { "ExistingAssignmentNotificationId", existingNanId },
                { "IsShowResendNan", isShowResendNan },
                { "Action", onResendRequested },
            };
            NavigationService.NavigateDialog("Crew", "AddEditLOIDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// A null travelTargetCost boxes to null and a set one to a plain decimal. The callback
        /// takes a non-nullable decimal, so whatever calls it must supply a concrete value.
        /// </summary>
        public void CrewingNavigateTravelTragetCostDialogView(INavigationContext navigationContext, string serviceId, decimal? travelTargetCost, Action<decimal> travelTargetCostUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ServiceId", serviceId },
                { "TravelTargetCost", travelTargetCost },
                { "Action", travelTargetCostUpdated },
            };
            NavigationService.NavigateDialog("Crew", "TravelTragetCostDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The CrewId and Entity pair again, for the seafarer selection dialog.
        /// </summary>
        public void CrewingNavigateSelectSeafarerDialogView(INavigationContext navigationContext, string crewId, object entity)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
            };
            NavigationService.NavigateDialog("Crew", "SelectSeafarerDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// entity is optional, so when it is left out the Entity key is present and holds null.
        /// </summary>
        public void CrewingNavigateAddEditCrewTaskDialogView(INavigationContext navigationContext, string crewId, object entity = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
            };
            NavigationService.NavigateDialog("Crew", "AddEditCrewTaskDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// userTaskDetailsViewModel is keyed UserTaskList, and isChangeOwner is boxed.
        /// </summary>
        public void CrewingNavigateReassignTaskDialogView(INavigationContext naviagtionContext, Object userTaskDetailsViewModel, bool isChangeOwner, string crewId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "UserTaskList", userTaskDetailsViewModel },
                { "IsChangeOwner", isChangeOwner },
                { "CrewId", crewId },
            };
            NavigationService.NavigateDialog("Crew", "ReassignTaskDialogView", naviagtionContext, parameters);
        }

        /// <summary>
        /// The task details object is the whole parameter, sent to a view string with a ViewModel
        /// suffix.
        /// </summary>
        public void CrewingNavigateUpdateTaskStatusDialogView(INavigationContext naviagtionContext, Object userTaskDetailsViewModel)
        {
            NavigationService.NavigateDialog("Crew", "UpdateTaskStatusDialogViewModel", naviagtionContext, userTaskDetailsViewModel);
        }

        /// <summary>
        /// The callback is an Action&lt;bool, string&gt;, the same delegate type
        /// CrewingNavigateAddUserTaskAdditionalDataDialogView stores under Action.
        /// </summary>
        public void CrewingNavigateUserNotesDialogView(INavigationContext navigationContext, string recipientId, Action<bool, string> onUserTaskAdditionalDataDialogSaveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "RecipientId", recipientId },
                { "Action", onUserTaskAdditionalDataDialogSaveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "UserNotesDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The task id string is the whole parameter; CrewingNavigateTaskResponseDataDialogView
        /// opens its dialog the same way.
        /// </summary>
        public void CrewingNavigateTaskAdditionalInfoDialogView(INavigationContext navigationContext, string taskId)
        {
            NavigationService.NavigateDialog("Crew", "TaskAdditionalInfoDialogView", navigationContext, taskId);
        }

        /// <summary>
        /// Sends both the task detail object and its id, with an Action&lt;bool, string&gt; under
        /// Action.
        /// </summary>
        public void CrewingNavigateAddUserTaskAdditionalDataDialogView(INavigationContext navigationContext, UserTaskDetailMain taskDetail, string taskId, Action<bool, string> onUserTaskAdditionalDataDialogSaveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", taskDetail },
                { "TaskId", taskId },
                { "Action", onUserTaskAdditionalDataDialogSaveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "AddUserTaskAdditionalDataDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Two identifiers and no callback.
        /// </summary>
        public void CrewingNavigateAddAgentEmergencyContact(INavigationContext navigationContext, string companyId, string agentDetailId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CompanyId", companyId },
                { "AgentDetailId", agentDetailId },
            };
            NavigationService.NavigateDialog("Crew", "AddAgentEmergencyContactDialogView", navigationContext, parameters);
        }

        public void CrewingNavigateTaskResponseDataDialogView(INavigationContext navigationContext, string taskId)
        {
            NavigationService.NavigateDialog("Crew", "TaskResponseDataDialogView", navigationContext, taskId);
        }

        /// <summary>
        /// taskTitle is stored under TaskTypeTitle, not TaskTitle as in the task history dialog.
        /// </summary>
        public void CrewingNavigateEditCrewTaskDialogView(INavigationContext navigationContext, object taskDetail, string taskTitle)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewTaskDetail", taskDetail },
                { "TaskTypeTitle", taskTitle },
            };
            NavigationService.NavigateDialog("Crew", "EditCrewTaskDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Sends no parameter through NavigateExisting.
        /// </summary>
        public void MobilisationOverview()
        {
            NavigationService.NavigateExisting("Crew", "MobilisationOverviewStartView");
        }

        /// <summary>
        /// Sends a null parameter together with the context. The overload below opens the same
        /// NANManagerView through NavigateNew with a dictionary instead.
        /// </summary>
        public void CrewingNavigateNANManagerView(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting("Crew", "NANManagerView", null, navigationContext);
        }

        /// <summary>
        /// Both ids are stored even when null; nothing here requires either one.
        /// </summary>
        public void CrewingNavigateNANManagerView(string poolId, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "PoolId", poolId },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateNew("Crew", "NANManagerView", parameters);
        }

        /// <summary>
        /// recruitmentDetail is keyed Entity, and the flag is boxed.
        /// </summary>
        public void CrewingNavigateAddEditRecruitmentView(INavigationContext navigationContext, bool isCalledFromCrewList, object recruitmentDetail)
        {
            var parameters = new Dictionary<string, object>
            {
                { "IsCalledFromCrewList", isCalledFromCrewList },
                { "Entity", recruitmentDetail },
            };
            NavigationService.NavigateDialog("Crew", "AddEditRecruitmentView", navigationContext, parameters);
        }

        /// <summary>
        /// The task id and title travel as TaskId and TaskTitle.
        /// </summary>
        public void CrewingNavigateUserTaskHistoryDialogView(INavigationContext navigationContext, string taskId, string taskTitle)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TaskId", taskId },
                { "TaskTitle", taskTitle },
            };
            NavigationService.NavigateDialog("Crew", "UserTaskHistoryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Each date boxes to null when unset or to a plain DateTime; the selected crew is keyed
        /// Entity.
        /// </summary>
        public void CrewingNavigateUpdateCrewLineUpDetailsDialogView(INavigationContext navigationContext, Object selectedCrew, DateTime? arrivalDate, DateTime? departureDate, Action updateAction)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", selectedCrew },
                { "ArrivalDate", arrivalDate },
                { "DepartureDate", departureDate },
                { "Action", updateAction },
            };
            NavigationService.NavigateDialog("Crew", "UpdateCrewLineUpDetailsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The dialog must cast the callback to Action&lt;DateTime?, bool&gt; exactly to call it.
        /// </summary>
        public void CrewingNavigateUpdateOnsignersPlanToJoinDialogView(INavigationContext navigationContext, DateTime? arrivalDate, DateTime? departureDate, Action<DateTime?, Boolean> updatePlanToJoinDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ArrivalDate", arrivalDate },
                { "DepartureDate", departureDate },
                { "Action", updatePlanToJoinDate },
            };
            NavigationService.NavigateDialog("Crew", "UpdateOnsignersPlanToJoinDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// SelectedVacancy is stored as VacancyDetails and isOpenFromPlan as IsOpenFromPlanning.
        /// SelectedTBASlot defaults to null but keeps its key.
        /// </summary>
        public void CrewingNavigateExperienceMatrixDialogView(INavigationContext navigationContext, string vesselId, string vesselName, CrewListDetail SelectedVacancy, bool isOpenFromPlan, CreateTBASlotDetail SelectedTBASlot = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "VacancyDetails", SelectedVacancy },
                { "IsOpenFromPlanning", isOpenFromPlan },
                { "SelectedTBASlot", SelectedTBASlot },
            };
            NavigationService.NavigateDialog("Crew", "CrewExperienceMatrixView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary is passed on unchanged.
        /// </summary>
        public void CrewingNavigateCheckCrewComplianceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "CheckCrewComplianceDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens a new tab through NavigateNew with the pool id string as the whole parameter.
        /// </summary>
        public void CrewingNavigateVerifyCrewTaskDocumentsView(string poolId)
        {
            NavigationService.NavigateNew("Crew", "VerifyCrewTaskDocumentsView", poolId);
        }

        /// <summary>
        /// The delegate itself is the parameter, and it takes a dictionary, so whatever invokes it
        /// passes its values as key-value pairs.
        /// </summary>
        public void CrewRejectDocumentDialogView(INavigationContext navigationContext, Action<Dictionary<string, object>> updateDocumentRejectedReason)
        {
            NavigationService.NavigateDialog("Crew", "RejectDocumentDialogView", navigationContext, updateDocumentRejectedReason);
        }

        /// <summary>
        /// crewName is keyed onBoardCrewName with a lower-case first letter, the same key
        /// CrewingNavigateSeafarerNotificationDialog uses.
        /// </summary>
        public void CrewAppraisalRecordsDialogView(INavigationContext navigationContext, string crewId, string crewName, Action<object> setSelectedAppraisal)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "onBoardCrewName", crewName },
                { "Action", setSelectedAppraisal },
            };
            NavigationService.NavigateDialog("Crew", "CrewAppraisalRecordsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// trainingBookingStatus is boxed as an int, and unboxing works only to int itself; casting
        /// the object straight to long or to an enum type throws InvalidCastException.
        /// </summary>
        public void CrewingNavigateTrainingBookingStartView(string mobCellId, int trainingBookingStatus)
        {
            var parameters = new Dictionary<string, object>
            {
                { "MobCellId", mobCellId },
                { "TrainingBookingStatus", trainingBookingStatus },
            };
            NavigationService.NavigateExisting("Crew", "TrainingBookingStartView", parameters);
        }

        /// <summary>
        /// isNavigatedFromDocsAndCertTab is stored under IsNavigatedFromDocumentAndCertsTab.
        /// </summary>
        public void CrewExportAndMergeDocumentsView(INavigationContext navigationContext, bool isNavigatedFromDocsAndCertTab, object parameter)
        {
            var parameters = new Dictionary<string, object>
            {
                { "IsNavigatedFromDocumentAndCertsTab", isNavigatedFromDocsAndCertTab },
                { "Parameter", parameter },
            };
            NavigationService.NavigateDialog("Crew", "ExportAndMergeDocumentsView", navigationContext, parameters);
        }

        /// <summary>
        /// parameter defaults to null, so without it the dialog opens with a null parameter.
        /// </summary>
        public void CrewAppraisalReviewView(INavigationContext navigationContext, object parameter = null)
        {
            NavigationService.NavigateDialog("Crew", "AppraisalReviewView", navigationContext, parameter);
        }

        /// <summary>
        /// The callback is typed Action&lt;CrewPlanningPreview&gt;, and the row object is keyed
        /// Entity.
        /// </summary>
        public void CrewEditNextAssignmentDialog(INavigationContext navigationContext, object parameter, Action<CrewPlanningPreview> action)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", parameter },
                { "Action", action },
            };
            NavigationService.NavigateDialog("Crew", "EditNextAssignmentDialog", navigationContext, parameters);
        }

        /// <summary>
        /// Builds a dictionary for AddMobilisationCellDialogView, while the overload below sends a
        /// CrewNavParam to the same view. The dialog therefore receives one of two shapes and must
        /// tell them apart.
        /// </summary>
        public void CrewingNavigateAddMobilisationCellDialogView(INavigationContext navigationContext, string crewId, string serviceId, Action<string, string, string, string> updateRelieverDetails)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "ServiceId", serviceId },
                { "Action", updateRelieverDetails },
            };
            NavigationService.NavigateDialog("Crew", "AddMobilisationCellDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// CrewNavParam overload of the same dialog; nothing is copied out of the object.
        /// </summary>
        public void CrewingNavigateAddMobilisationCellDialogView(INavigationContext navigationContext, CrewNavParam parameters)
        {
            NavigationService.NavigateDialog("Crew", "AddMobilisationCellDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// selectedDocAttachment is keyed Entity.
        /// </summary>
        public void CrewAttachmentTypeDialogView(INavigationContext navigationContext, string crewId, Object selectedDocAttachment)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", selectedDocAttachment },
            };
            NavigationService.NavigateDialog("Crew", "AttachmentTypeDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter object is forwarded as is.
        /// </summary>
        public void DocumentsCloudStatusViewDialog(INavigationContext navigationContext, Object parameter)
        {
            NavigationService.NavigateDialog("Crew", "DocumentsCloudStatusView", navigationContext, parameter);
        }

        /// <summary>
        /// fileNames goes in as the caller's IEnumerable, not copied to a list as in
        /// CrewingNavigateAddAttachment, so a lazy sequence is enumerated whenever the dialog reads
        /// it. This overload adds no IsLocalSaveMode key at all.
        /// </summary>
        public void CrewingNavigateAddAttachmentEditableDialogView(INavigationContext navigationContext, IEnumerable<string> fileNames, string crewId, Object selectedAttachments, Object attachmentParameter, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Files", fileNames },
                { "CrewId", crewId },
                { "SelectedAttachments", selectedAttachments },
                { "AttachmentParameter", attachmentParameter },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "AddAttachmentEditableDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The same keys as the overload above plus IsLocalSaveMode, so a receiver that reads the
        /// flag must also handle the key being absent.
        /// </summary>
        public void CrewingNavigateAddAttachmentEditableDialogView(INavigationContext navigationContext, IEnumerable<string> fileNames, string crewId, Object selectedAttachments, Object attachmentParameter, bool isLocalSaveMode, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Files", fileNames },
                { "CrewId", crewId },
                { "SelectedAttachments", selectedAttachments },
                { "AttachmentParameter", attachmentParameter },
                { "IsLocalSaveMode", isLocalSaveMode },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "AddAttachmentEditableDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// lengthOfContract is stored under LOC. updateComplainceFilter defaults to null and is
        /// keyed ComplianceFilterAction either way.
        /// </summary>
        public void CrewingNavigateAddCrewDocumentGroupFilterDialogView(INavigationContext navigationContext, SpecialisedObservableCollection<string> selectedDocuments, string lengthOfContract, Action<Dictionary<string, object>> updateCrewDocumentSearchDetails, Action<List<Lookup>> updateComplainceFilter = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedDocuments", selectedDocuments },
                { "LOC", lengthOfContract },
                { "Action", updateCrewDocumentSearchDetails },
                { "ComplianceFilterAction", updateComplainceFilter },
            };
            NavigationService.NavigateDialog("Crew", "AddCrewDocumentGroupFilterDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Keys are matched by exact spelling, so DocumentTempalteList, SelectedTempalteId and
        /// DocumentTempalteUpdatedAction must be read as written here. Two callbacks travel: one
        /// under Action and one for the template id.
        /// </summary>
        public void CrewingNavigateAddDocumentForCrewListReportView(INavigationContext navigationContext, List<CrewDocumentTypeLookup> documentsList, List<DocumentTemplateDetails> documentTemplateList, List<SelectedDocumentDetails> selectedDocumentDetails, string selectedTemplateId, Action<List<SelectedDocumentDetails>> updateCrewDocumentSearchDetails, Action<string> updatedDocumentTemplateId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "DocumentsList", documentsList },
                { "DocumentTempalteList", documentTemplateList },
                { "SelectedDocumentDetailsList", selectedDocumentDetails },
                { "SelectedTempalteId", selectedTemplateId },
                { "Action", updateCrewDocumentSearchDetails },
                { "DocumentTempalteUpdatedAction", updatedDocumentTemplateId },
            };
            NavigationService.NavigateDialog("Crew", "AddDocumentForCrewListReportView", navigationContext, parameters);
        }

        /// <summary>
        /// Unlike the document filter dialog, updateComplainceFilter has no default here and must
        /// be passed, although null is still accepted. isForCompliance is boxed under
        /// IsForCompliance.
        /// </summary>
        public void CrewingNavigateAddCrewRankGroupFilterDialogView(INavigationContext navigationContext, SpecialisedObservableCollection<string> selectedRank, Action<SpecialisedObservableCollection<string>> updateCrewRankSearchDetails, Action<List<Lookup>> updateComplainceFilter, bool isForCompliance)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedRank", selectedRank },
                { "Action", updateCrewRankSearchDetails },
                { "ComplianceFilterAction", updateComplainceFilter },
                { "IsForCompliance", isForCompliance },
            };
            NavigationService.NavigateDialog("Crew", "AddCrewRankGroupFilterDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// canViewAppraisal is stored under IsInViewMode. The Action&lt;CrewAppraisalMain&gt;
        /// callback is keyed SaveCrewOldAppraisalDetailsAction.
        /// </summary>
        public void CrewingNavigateAddEditVMSAppraisalDialogView(INavigationContext navigationContext, string crewId, string appraisalId, bool canViewAppraisal, Action<CrewAppraisalMain> onAppraisalStatusSaved, bool isNavigateFromAppraisalReview)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "AppraisalId", appraisalId },
                { "IsInViewMode", canViewAppraisal },
                { "SaveCrewOldAppraisalDetailsAction", onAppraisalStatusSaved },
                { "IsNavigateFromAppraisalReview", isNavigateFromAppraisalReview },
            };
            NavigationService.NavigateDialog("Crew", "AddEditVMSAppraisalDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Only the vessel id and name go to the report dialog.
        /// </summary>
        public void CrewingNavigateCrewListReportDialogView(INavigationContext navigationContext, string vesselId, string vesselName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
            };
            NavigationService.NavigateDialog("Crew", "CrewListReportDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The compliance parameter object is forwarded untouched.
        /// </summary>
        public void CrewingNavigateCrewComplianceDialogView(INavigationContext navigationContext, object crewComplianceParameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewComplianceDialogView", navigationContext, crewComplianceParameters);
        }

        /// <summary>
        /// Forwarded untouched as well, to the compliance tasks dialog.
        /// </summary>
        public void CrewingNavigateCrewComplianceTasksDialogView(INavigationContext navigationContext, object crewComplianceTaksParameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewComplianceTasksDialogView", navigationContext, crewComplianceTaksParameters);
        }

        public void CrewingNavigateExportToPdfAppraisalsView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "ExportToPdfAppraisalsView", navigationContext, parameter);
        }

        /// <summary>
        /// Three selection lists and the vessel id, each stored as given, null included.
        /// </summary>
        public void CrewingNavigateAddTBASlotsDialogView(INavigationContext navigationContext, List<string> selectedDepartments, List<string> selectedRanks, List<string> selectedRankCategories, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedDepartments", selectedDepartments },
                { "SelectedRanks", selectedRanks },
                { "SelectedRankCategories", selectedRankCategories },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog("Crew", "AddTBASlotsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The selected crew list is keyed Crew, the key name SendSignatureEmailView uses for a
        /// single name string.
        /// </summary>
        public void CrewRejectOptimiserResultDialogView(INavigationContext navigationContext, List<CrewListDetail> selectedCrewsList, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Crew", selectedCrewsList },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog("Crew", "RejectOptimiserResultDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// This method and the next two pass the caller's dictionary through unchanged; only the
        /// view string differs.
        /// </summary>
        public void NavigateAddEditForeignDetailsDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "AddEditForeignDetailsView", context, parameters);
        }

        public void NavigateCrewContractSelectionDialog(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewContractSelectionDialogView", context, parameters);
        }

        public void NavigateCrewContractTypeSelectionDialog(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewContractTypeSelectionDialogView", context, parameters);
        }

        /// <summary>
        /// Three of the four address-dialog keys, with no CrewScreenColumn.
        /// </summary>
        public void CrewingNavigateAddEditForeignAddressView(INavigationContext navigationContext, string crewId, object entity, bool isInViewMode)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "Entity", entity },
                { "IsInViewMode", isInViewMode },
            };
            NavigationService.NavigateDialog("Crew", "AddEditForeignAddressView", navigationContext, parameters);
        }

        /// <summary>
        /// The selected crew ids are keyed SelectedCrewList, and the callback is an Action&lt;bool,
        /// string&gt;.
        /// </summary>
        public void NavigateReAssignSFCDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, Action<bool, string> isSFCUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedCrewList", selectedCrewIds },
                { "Action", isSFCUpdated },
            };
            NavigationService.NavigateDialog("Crew", "ReAssignSFCDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The callback takes a bool, two strings and a list of strings, and must be cast to
        /// exactly that delegate type.
        /// </summary>
        public void NavigateReAssignMobilisationCellDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, List<Lookup> loginUserMobilisationCellList, Action<bool, string, string, List<string>> isMobCellUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedCrewList", selectedCrewIds },
                { "LoginUserMobilisationCellList", loginUserMobilisationCellList },
                { "Action", isMobCellUpdated },
            };
            NavigationService.NavigateDialog("Crew", "ReAssignMobilisationCellDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The mobilisation-cell shape with the planning cell list under its own key and an added
        /// IsRestrictedCrewSelected flag.
        /// </summary>
        public void NavigateReAssignPlanningCellDialogView(INavigationContext navigationContext, List<string> selectedCrewIds, List<Lookup> loginUserPlanningCellList, Action<bool, string, string, List<string>> isPlanningCellUpdated, bool isRestrictedCrewSelected)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedCrewList", selectedCrewIds },
                { "LoginUserPlanningCellList", loginUserPlanningCellList },
                { "Action", isPlanningCellUpdated },
                { "IsRestrictedCrewSelected", isRestrictedCrewSelected },
            };
            NavigationService.NavigateDialog("Crew", "ReAssignPlanningCellDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// PlanFromWorkingListView receives either this List&lt;CrewListDetail&gt; or, from the
        /// virtual-slot method below, a CrewNavParam.
        /// </summary>
        public void CrewingNavigatePlanFromWorkingList(INavigationContext navigationContext, List<CrewListDetail> crewListDetails)
        {
            NavigationService.NavigateDialog("Crew", "PlanFromWorkingListView", navigationContext, crewListDetails);
        }

        /// <summary>
        /// CrewNavParam variant of the same plan dialog.
        /// </summary>
        public void CrewingNavigatePlanFromWorkingListForVirtualSlot(INavigationContext context, CrewNavParam prameter)
        {
            NavigationService.NavigateDialog("Crew", "PlanFromWorkingListView", context, prameter);
        }

        /// <summary>
        /// The same two-shape rule applies to PlanPreviouslyOnboardView: a list here, or a
        /// CrewNavParam from CrewingNavigatePlanPreviouslyOnboardForVirtualSlot.
        /// </summary>
        public void CrewingNavigatePlanPreviouslyOnboard(INavigationContext navigationContext, List<CrewListDetail> crewListDetails)
        {
            NavigationService.NavigateDialog("Crew", "PlanPreviouslyOnboardView", navigationContext, crewListDetails);
        }

        /// <summary>
        /// planningStartDate is a non-nullable DateTime, so StartDate always holds a boxed date.
        /// The view string is TraingBookingRecordsDetailsView, spelled exactly so.
        /// </summary>
        public void CrewingNavigateTrainingBookingDetailsView(INavigationContext navigationContext, List<SeafarerCalenderEventDetailsResponse> trainingRecods, bool isNavigatedFromGanttView, DateTime planningStartDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TrainingRecords", trainingRecods },
                { "IsNavigatedFromGanttView", isNavigatedFromGanttView },
                { "StartDate", planningStartDate },
            };
            NavigationService.NavigateDialog("Crew", "TraingBookingRecordsDetailsView", navigationContext, parameters);
        }

        /// <summary>
        /// The same three keys as the records dialog, with CrewTraingBookingDetails items in place
        /// of calendar events.
        /// </summary>
        public void CrewingNavigateTrainingBookingServiceDetailsView(INavigationContext navigationContext, List<CrewTraingBookingDetails> trainingRecods, bool isNavigatedFromGanttView, DateTime planningStartDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TrainingRecords", trainingRecods },
                { "IsNavigatedFromGanttView", isNavigatedFromGanttView },
                { "StartDate", planningStartDate },
            };
            NavigationService.NavigateDialog("Crew", "TrainingBookingServiceDetailsView", navigationContext, parameters);
        }

        /// <summary>
        /// The callback is the whole parameter and takes a bool and the saved colour code list.
        /// </summary>
        public void NavigateSaveUserOWLColorCodeMappingDetails(INavigationContext context, Action<bool, List<UserMappedOWLColorCodeDetailsResponse>> onUserTagDetailsSaved)
        {
            NavigationService.NavigateDialog("Crew", "SaveUserOWLColorCodeMappingDetailsView", context, onUserTagDetailsSaved);
        }

        /// <summary>
        /// CrewNavParam variant of the previously-onboard plan dialog.
        /// </summary>
        public void CrewingNavigatePlanPreviouslyOnboardForVirtualSlot(INavigationContext context, CrewNavParam prameter)
        {
            NavigationService.NavigateDialog("Crew", "PlanPreviouslyOnboardView", context, prameter);
        }

        public void CrewingNavigateDeleteTBASlotsDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "DeleteTBASlotsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The crew list row is the whole parameter.
        /// </summary>
        public void CrewingNavigateConfigureSlotLOC(INavigationContext navigationContext, CrewListDetail crewListDetail)
        {
            NavigationService.NavigateDialog("Crew", "ConfigureSlotLOCView", navigationContext, crewListDetail);
        }

        public void NavigateCrewContractWagesDialogView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewWagesDialogView", context, parameter);
        }

        public void NavigateToAddRecruitedCrewDialogView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "AddRecruitedCrewDialogView", context, parameters);
        }

        public void NavigateToEditCrewRecruitmentStatusDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "EditCrewRecruitmentStatusDialogView", context, parameters);
        }

        /// <summary>
        /// The crew id string alone is the parameter.
        /// </summary>
        public void NavigateToCrewBasicDetailDialogView(INavigationContext context, string crewId)
        {
            NavigationService.NavigateDialog("Crew", "CrewBasicDetailDialogView", context, crewId);
        }

        /// <summary>
        /// An Action&lt;bool, bool&gt; goes under Action beside the untyped parameter.
        /// </summary>
        public void NavigateToUpdateCrewRequirementStatusView(INavigationContext navigationContext, object parameter, Action<bool, bool> isCrewStatusUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", parameter },
                { "Action", isCrewStatusUpdated },
            };
            NavigationService.NavigateDialog("Crew", "UpdateCrewRequirementStatusView", navigationContext, parameters);
        }

        public void NavigateToAssignPolicyDialogView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "AssignPolicyDialogView", context, parameters);
        }

        public void NavigateToAssignmentEmailDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "AssignmentEmailDialogView", context, parameters);
        }

        /// <summary>
        /// Same parameter as NavigateToAssignmentEmailDialog; only the view string differs.
        /// </summary>
        public void NavigateToAssignmentEmailSendGridDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "AssignmentEmailSendGridDialogView", context, parameters);
        }

        /// <summary>
        /// The typed appraisal parameter is the whole payload.
        /// </summary>
        public void NavigateToAddEditCrewGenericAppraisalDialog(INavigationContext context, CrewGenericAppraisalNavParameter parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddEditCrewGenericAppraisalDialogView", context, parameter);
        }

        public void NavigateToApproveAppraisalReviewDialog(INavigationContext context, ApproveAppraisalNavParameter parameter)
        {
            NavigationService.NavigateDialog("Crew", "ApproveAppraisalReviewDialogView", context, parameter);
        }

        public void NavigateToCancelPolicyAssignmentDialog(INavigationContext context, string policyAssignmentId)
        {
            NavigationService.NavigateDialog("Crew", "CancelPolicyAssignmentDialogView", context, policyAssignmentId);
        }

        public void NavigateToComplianceTemplateDetailsDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "ComplianceTemplateDetailsDialogView", context, parameters);
        }

        public void NavigateToCrewComplianceTemplateDetailsDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewComplianceTemplateDetailsDialogView", context, parameters);
        }

        public void NavigateToImageEditorToolDialog(INavigationContext context, ImageEditorNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewImageEditorToolDialogView", context, parameter);
        }

        public void NavigateToEditAttachmentDialog(INavigationContext context, UpdateAttachmentNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "EditAttachmentDialogView", context, parameter);
        }

        public void NavigateToCrewConfirmationDialog(INavigationContext context, CrewConfirmationDialogParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewConfirmationDialogView", context, parameter);
        }

        /// <summary>
        /// Uses NavigateExisting on a start view with no parameter, where the other methods named
        /// Dialog use NavigateDialog.
        /// </summary>
        public void NavigateToGanttViewDialog()
        {
            NavigationService.NavigateExisting("Crew", "GanttViewForMultipleVesselStartView");
        }

        public void NavigateToDownloadAsDocumentDialog(INavigationContext context, CrewDownloadAsParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "DownloadAsDocumentView", context, parameter);
        }

        public void NavigateToRemovePdfPagesDialog(INavigationContext context, CrewRemovePdfPagesParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewRemovePdfPagesView", context, parameter);
        }

        public void NavigateToPreviousVersionsOfDocumentDialog(INavigationContext context, PreviousVersionsOfDocumentParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewPreviousVersionsOfDocumentView", context, parameter);
        }

        /// <summary>
        /// isBerthAutoApprove defaults to false but is always keyed, and the callback is an
        /// Action&lt;bool&gt;.
        /// </summary>
        public void NavigateToUpdateRequirementStatus(INavigationContext navigationContext, string requirementId, bool allCandidatesAreRejected, Action<bool> recruitmentStatusUpdated, bool isBerthAutoApprove = false)
        {
            var parameters = new Dictionary<string, object>
            {
                { "RequirementId", requirementId },
                { "AllCandidatesAreRejected", allCandidatesAreRejected },
                { "Action", recruitmentStatusUpdated },
                { "IsBerthAutoApprove", isBerthAutoApprove },
            };
            NavigationService.NavigateDialog("Crew", "UpdateRequirementStatusView", navigationContext, parameters);
        }

        /// <summary>
        /// The callback receives the note text and a nullable int.
        /// </summary>
        public void CrewingNavigateAddRecruitementCancelNotesDialogView(INavigationContext navigationContext, Action<string, int?> addCancellationNotes, bool isBerthAutoApprove)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Action", addCancellationNotes },
                { "IsBerthAutoApprove", isBerthAutoApprove },
            };
            NavigationService.NavigateDialog("Crew", "AddRecruitementCancelNotesDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens UserRankGroupView with a parameter; CrewingNavigateMyGroup opens it without one.
        /// </summary>
        public void NavigateToMyRankGroups(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "UserRankGroupView", navigationContext, parameter);
        }

        /// <summary>
        /// crewDetails comes before the context in this signature and is the whole parameter.
        /// </summary>
        public void NavigateToAddEditDeBriefingView(object crewDetails, INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Crew", "AddEditDebriefingDialogView", navigationContext, crewDetails);
        }

        /// <summary>
        /// The dictionary-taking delegate itself is the parameter.
        /// </summary>
        public void NavigateToReviseContractConfirmationView(INavigationContext navigationContext, Action<Dictionary<string,object>> seniortyUpdate)
        {
            NavigationService.NavigateDialog("Crew", "ReviseContractConfirmationView", navigationContext, seniortyUpdate);
        }

        /// <summary>
        /// The contract id string alone.
        /// </summary>
        public void NavigateToContractLogDialog(INavigationContext context, string contractId)
        {
            NavigationService.NavigateDialog("Crew", "ContractLogDialogView", context, contractId);
        }

        public void NavigateToSigningEntityDialog(INavigationContext context, object signingEntity)
        {
            NavigationService.NavigateDialog("Crew", "SigningEntitiesDialogView", context, signingEntity);
        }

        public void NavigateToConditionOfServiceDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "ConditionOfServiceDialogView", context, parameters);
        }

        public void NavigateKnowledgeSkillsView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewKnowledgeDescriptionNavigationView", context, parameter);
        }

        /// <summary>
        /// Opens a new tab through NavigateNew, while NavigateToAddEditNewAppraisalDailogView sends
        /// the same parameter type to a dialog.
        /// </summary>
        public void NavigateToAddEditAppraisalView(CrewOnboardCrewingStartParameter parameters)
        {
            NavigationService.NavigateNew("Crew", "CrewAddEditOnboardAppraisalView", parameters);
        }

        public void NavigateToAddEditNewAppraisalDailogView(INavigationContext context, CrewOnboardCrewingStartParameter parameters)
        {
            NavigationService.NavigateDialog("Crew", "AddEditNewAppraisalDialogView", context, parameters);
        }

        /// <summary>
        /// objId boxes to null or to a plain int. isReview is typed string, not bool, so the
        /// receiver reads a string.
        /// </summary>
        public void NavigateToAddObjective(INavigationContext navigationContext, object selectedObjective, int? objId, string isReview)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedObjective", selectedObjective },
                { "ObjId", objId },
                { "IsReview", isReview },
            };
            NavigationService.NavigateDialog("Crew", "CrewAddObjectiveNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// The crew id string alone.
        /// </summary>
        public void NavigateToActiveObjective(INavigationContext navigationContext, string crewId)
        {
            NavigationService.NavigateDialog("Crew", "CrewActiveObjectiveNavigationView", navigationContext, crewId);
        }

        /// <summary>
        /// The crew details are keyed CrewDetails and the vessel name VesselName.
        /// </summary>
        public void NavigateToActiveTraining(INavigationContext navigationContext, AppraisalCrewDetailResponse crewDetails, string vesselName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewDetails", crewDetails },
                { "VesselName", vesselName },
            };
            NavigationService.NavigateDialog("Crew", "CrewActiveTrainingNeedsNavigationView", navigationContext, parameters);
        }

        public void ReopenAppraisalNavigation(INavigationContext context, CrewOnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewReopenAppraisalNavigationView", context, parameter);
        }

        /// <summary>
        /// The training needs and the start parameter travel together under TrainingNeeds and
        /// TrainingNeedsParameter.
        /// </summary>
        public void NavigateToAddTrainingView(INavigationContext navigationContext, AppraisalTrainingNeeds trainingNeeds, CrewOnboardCrewingStartParameter parameter)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TrainingNeeds", trainingNeeds },
                { "TrainingNeedsParameter", parameter },
            };
            NavigationService.NavigateDialog("Crew", "CrewAddTrainingNeedsNavigationView", navigationContext, parameters);
        }

        public void NavigateToAppraisalAttachments(INavigationContext context, CrewOnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewAddEditAppraisalAttachmentsView", context, parameter);
        }

        public void NavigateToAlertSaveDialogView(INavigationContext navigation, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "AlertSaveDialogView", navigation, parameter);
        }

        public void NavigateToOpenPayperiodListDialogView(INavigationContext navigation, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "OpenPayperiodListDialogView", navigation, parameter);
        }

        /// <summary>
        /// onCrewTransferSaveSuccess is keyed CrewTransferSaveAction. crewChangeTransferSource uses
        /// the same lower-case key as the crew change dialog.
        /// </summary>
        public void NavigateToPromoteOrTranferCrewView(INavigationContext navigation, string vesselName, List<CrewListDetail> selectedBerths, string vesselId, Action<string, string> onCrewTransferSaveSuccess, string crewChangeTransferSource)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselName", vesselName },
                { "SelectedBerths", selectedBerths },
                { "VesselId", vesselId },
                { "CrewTransferSaveAction", onCrewTransferSaveSuccess },
                { "crewChangeTransferSource", crewChangeTransferSource },
            };
            NavigationService.NavigateDialog("Crew", "PromoteOrTransferCrewView", navigation, parameters);
        }

        public void NavigateTAddEditJoiningBriefingDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddEditJoiningBriefingView", context, parameter);
        }

        /// <summary>
        /// The caller's dictionary is passed on unchanged.
        /// </summary>
        public void NavigateAddEditDocumentVaccineDialogView(INavigationContext context, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Crew", "CrewDocumentVaccineDetailsView", context, parameter);
        }

        /// <summary>
        /// The three values travel under ObjectiveId, ObjectiveName and VesselId.
        /// </summary>
        public void NavigateObjectiveHistoryView(INavigationContext context, string objectiveId, string objectiveName, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ObjectiveId", objectiveId },
                { "ObjectiveName", objectiveName },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog("Crew", "OfficeObjectiveReviewHistoryNavigationView", context, parameters);
        }

        public void NavigateToAddEditCrewInterviewDetailView(INavigationContext context, CrewInterviewNavParam parameters)
        {
            NavigationService.NavigateDialog("Crew", "AddEditCrewInterviewDetailView", context, parameters);
        }

        /// <summary>
        /// crewFullName is keyed onBoardCrewName, as in CrewAppraisalRecordsDialogView, and the
        /// mobile app flag is boxed.
        /// </summary>
        public void CrewingNavigateSeafarerNotificationDialog(INavigationContext navigationContext, string crewId, string notificationId, bool isCrewUsingMobileApp, string crewFullName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "NotificationId", notificationId },
                { "IsCrewUsingMobileApp", isCrewUsingMobileApp },
                { "onBoardCrewName", crewFullName },
            };
            NavigationService.NavigateDialog("Crew", "AddEditSeafarerNotificationsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// isOnsigner is keyed IsOnSigner with a capital S.
        /// </summary>
        public void CrewingNavigateLineupCrewNotificationDialog(INavigationContext navigationContext, List<CrewLineupNotificationDetails> crewLineupNotificationDetails, bool isOnsigner)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewLineupNotificationDetails", crewLineupNotificationDetails },
                { "IsOnSigner", isOnsigner },
            };
            NavigationService.NavigateDialog("Crew", "LineupCrewNotificationDialogView", navigationContext, parameters);
        }

        public void NavigateCrewSearchExperianceDialogView(INavigationContext context, object filters)
        {
            NavigationService.NavigateDialog("Crew", "CrewSearchExperianceDialogView", context, filters);
        }

        public void NavigateToExcludeAutoAssignedTemplateView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Crew", "ExcludeAutoAssignedTemplateView", context, parameters);
        }

        /// <summary>
        /// Adds VesselId to the rank filter shape and carries no compliance callback.
        /// </summary>
        public void CrewingNavigateAddCrewExcludedRankGroupFilterDialogView(INavigationContext navigationContext,string vesselId, SpecialisedObservableCollection<string> selectedRank, Action<SpecialisedObservableCollection<string>> updateCrewRankSearchDetails)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "SelectedRank", selectedRank },
                { "Action", updateCrewRankSearchDetails },
            };
            NavigationService.NavigateDialog("Crew", "AddCrewExcludeRankGroupFilterDialogView", navigationContext, parameters);
        }

        public void NavigateToAddTorvalixMissingRemarksView(INavigationContext context, CrewNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddTorvalixMissingRemarksView", context, parameter);
        }

        /// <summary>
        /// selectedService is keyed SelectedRecord.
        /// </summary>
        public void NavigateToLinkedServiceDetailsView(INavigationContext context, string crewId, object selectedService)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "SelectedRecord", selectedService },
            };
            NavigationService.NavigateDialog("Crew", "LinkedServiceDetailsView", context, parameters);
        }

        /// <summary>
        /// Wraps the whole CrewNavParam under CrewNavParameter beside the optional refresh
        /// callback, instead of sending it alone as most CrewNavParam dialogs here do.
        /// </summary>
        public void NavigateToFly2cBookTicketsPreviewDialog(INavigationContext context, CrewNavParam parameter,Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewNavParameter", parameter },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "Fly2cBookTicketsPreviewDialog", context, parameters);
        }

        /// <summary>
        /// The sign-on and sign-off dates are stored as ServiceStartDate and ServiceEndDate, each
        /// boxing to null when unset.
        /// </summary>
        public void NavigateToCrewHazoccDetailsView(INavigationContext context, string crewId, DateTime? signOnDate, DateTime? signOffDate, Action<object> setCrewHazoccDetail)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "ServiceStartDate", signOnDate },
                { "ServiceEndDate", signOffDate },
                { "SetCrewHazoccDetail", setCrewHazoccDetail },
            };
            NavigationService.NavigateDialog("Crew", "CrewHazoccRecordsDialogView", context, parameters);
        }

        /// <summary>
        /// Sends a null parameter together with the context.
        /// </summary>
        public void NavigateToMedicalHistoryView(INavigationContext navigation)
        {
            NavigationService.NavigateExisting("Crew", "MedicalHistoryView", null, navigation);
        }

        public void NavigateToExportCrewListToFidelioDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewListExportToFidelioView", context, parameters);
        }

        /// <summary>
        /// vesselIds may hold several vessels, and the reset flag is boxed beside it.
        /// </summary>
        public void CrewDispensationApproveView(INavigationContext navigationContext, List<string> vesselIds, bool isResetApproverToLoggedInUser)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselIds", vesselIds },
                { "IsResetApproverToLoggedInUser", isResetApproverToLoggedInUser },
            };
            NavigationService.NavigateDialog("Crew", "ApproveDispensationView", navigationContext, parameters);
        }

        public void NavigateToAddCrewMobilisationChecklistManualChecksDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddMobilisationChecklistManualChecksDialogView", navigationContext, parameter);
        }

        public void NavigateToAddEditCentralisedRequestViewDialogView(INavigationContext context, CrewNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddEditCentralisedRequestView", context, parameter);
        }

        /// <summary>
        /// showOldNewValue defaults to false and is always keyed.
        /// </summary>
        public void NavigateToCrewLogDetailsView(INavigationContext context, CrewingLogDetailsRequest logRequest,bool showOldNewValue = false)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewLOGDetails", logRequest },
                { "ShowOldNewValue", showOldNewValue },
            };
            NavigationService.NavigateDialog("Crew", "CrewLogDetailsView", context, parameters);
        }

        public void NavigateToAddPromotionMemoView(INavigationContext context, CrewNavParam promotionNavParam)
        {
            NavigationService.NavigateDialog("Crew", "AddPromotionMemoView", context, promotionNavParam);
        }

        /// <summary>
        /// SelectedCrewList holds the CrewNavParam here, not a List&lt;string&gt; of ids as in the
        /// SFC and cell reassign dialogs.
        /// </summary>
        public void NavigateToReAssignTechnicalFleetDialogViewModel(INavigationContext context, CrewNavParam parameter, Action<bool, string> isTechnicalFleetUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedCrewList", parameter },
                { "Action", isTechnicalFleetUpdated },
            };
            NavigationService.NavigateDialog("Crew", "ReAssignTechnicalFleetDialogView", context, parameters);
        }

        public void CrewPromotionAddEditDialogView(INavigationContext navigationContext, CrewNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddEditCrewPromotionDetailsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The crew id string alone.
        /// </summary>
        public void CrewNTBRAddEditDialogView(INavigationContext navigationContext,string crewId)
        {
            NavigationService.NavigateDialog("Crew", "CrewNTBRAddEditDialogView", navigationContext, crewId);
        }

        public void ExcludeCrewPromotionDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Crew", "ExcludeCrewPromotionView", navigationContext, parameters);
        }

        public void NavigateToAddLineUpMemoView(INavigationContext context, CrewLineupMemoDetailsNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "AddLineUpMemoView", context, parameter);
        }

        /// <summary>
        /// An Action&lt;bool&gt; goes under Action beside the allotment id.
        /// </summary>
        public void NavigateToBankingAllotmentRejectAllotmentDialogView(INavigationContext navigationContext, string allotmentId, Action<bool> onCrewAllotmentRejected)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AllotmentId", allotmentId },
                { "Action", onCrewAllotmentRejected },
            };
            NavigationService.NavigateDialog("Crew", "BankingAllotmentRejectAllotmentDialogView", navigationContext, parameters);
        }

        public void NavigateToUpdateGanttViewLOCView(INavigationContext navContext, UpdateGanttViewLOCViewNavParameter parameters)
        {
            NavigationService.NavigateDialog("Crew", "UpdateGanttViewLOCView", navContext, parameters);
        }

        /// <summary>
        /// The callback takes a bool and three strings and is keyed
        /// ReassignCrewRecruitmentDetailsSaveAction.
        /// </summary>
        public void NavigateReassignCrewRecruitmentDetailsDialogView(INavigationContext context, List<string> selectedCrewIds, Action<bool, string, string,string> updateSelectedCrewDetails)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedCrewList", selectedCrewIds },
                { "ReassignCrewRecruitmentDetailsSaveAction", updateSelectedCrewDetails },
            };
            NavigationService.NavigateDialog("Crew", "ReassignCrewRecruitmentDetailsDialogView", context, parameters);
        }

        /// <summary>
        /// The callback takes a string and a bool; recruitmentTrackingId is not checked and may be
        /// null.
        /// </summary>
        public void NavigateAddEditRecruitmentTrackingDialogView(INavigationContext context, string crewId, string recruitmentTrackingId, Action<string,bool> OnAddEditSaved)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "RecruitmentTrackingId", recruitmentTrackingId },
                { "Action", OnAddEditSaved },
            };
            NavigationService.NavigateDialog("Crew", "AddEditRecruitmentTrackingView", context, parameters);
        }

        /// <summary>
        /// The same CrewId and RecruitmentTrackingId keys as the tracking add-edit dialog, with an
        /// Action&lt;string&gt; callback.
        /// </summary>
        public void NavigateAvailableEndorsementForLinkView(INavigationContext context, string crewId, string recruitmentTrackingId, Action<string> onLinkCrewToRecruitment)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "RecruitmentTrackingId", recruitmentTrackingId },
                { "Action", onLinkCrewToRecruitment },
            };
            NavigationService.NavigateDialog("Crew", "AvailableEndorsementForLinkView", context, parameters);
        }

        /// <summary>
        /// Takes the same LineupGenerateDocumentParameter type as the letter template preview
        /// dialog.
        /// </summary>
        public void NavigateToAddCrewLinupLogDialog(INavigationContext navigationContext, LineupGenerateDocumentParameter lineupDetails)
        {
            NavigationService.NavigateDialog("Crew", "AddEditCrewLineUpLogView", navigationContext, lineupDetails);
        }

        /// <summary>
        /// Reaches the working list view through NavigateExisting with a null parameter, while
        /// CrewNavigateWorkingLists opens it through NavigateNew with a CrewNavParam.
        /// </summary>
        public void NavigateToCrewOperationalWorkingListView(INavigationContext context)
        {
            NavigationService.NavigateExisting("Crew", "CrewOperationalWorkingListView", null, context);
        }

        /// <summary>
        /// docId is stored under DocumentId, and the callback is an Action&lt;string&gt;.
        /// </summary>
        public void NavigateToLinkFTDialog(INavigationContext context, string crewId, string docId, string countryId, Action<string> onLinkFTDialogSaveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "DocumentId", docId },
                { "CountryId", countryId },
                { "Action", onLinkFTDialogSaveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "LinkFullTermDocumentView", context, parameters);
        }

        /// <summary>
        /// policyId is stored under PolicyAssignmentId.
        /// </summary>
        public void NavigateToLinkFutureActiveRecordDialog(INavigationContext context, string crewId, string parentId, string policyId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "ParentId", parentId },
                { "PolicyAssignmentId", policyId },
            };
            NavigationService.NavigateDialog("Crew", "LinkFutureActiveRecordView", context, parameters);
        }

        public void NavigateToCrewLetterTemplatePreviewDialog(INavigationContext context, LineupGenerateDocumentParameter parameters)
        {
            NavigationService.NavigateDialog("Crew", "CrewLetterTemplatePreviewView", context, parameters);
        }

        /// <summary>
        /// berthId is keyed SvlId, as in the LOI dialog, with an Action&lt;bool&gt; under Action.
        /// </summary>
        public void NavigateToAddBerthDocumentDialog(INavigationContext context, string berthId, Action<bool> onSaveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SvlId", berthId },
                { "Action", onSaveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "AddBerthDocumentDialogView", context, parameters);
        }

        public void NavigateToCrewInfoLineupDialog(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "LineUpCrewInfoDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The CrewNavParam is the whole parameter.
        /// </summary>
        public void NavigateToReassignChecklistDialog(INavigationContext context, CrewNavParam parameter)
        {
            NavigationService.NavigateDialog("Crew", "ReassignChecklistView", context, parameter);
        }

        public void NavigateToPayScaleDetailsDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "PayScaleDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// Sends a null parameter together with the context.
        /// </summary>
        public void NavigateToBenefitView(INavigationContext context)
        {
            NavigationService.NavigateExisting("Crew", "BenefitView", null, context);
        }

        /// <summary>
        /// Carries the current search request, the saved files list, the selected file and an
        /// Action&lt;string&gt;.
        /// </summary>
        public void NavigateSaveSearchParametersDialogView(INavigationContext context, CrewSearchRequest searchRequest, List<Lookup> savedCrewSearchFiles, Lookup selectedSavedParameterFile, Action<string> onSaveExecuted)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewSearchRequestParameter", searchRequest },
                { "SavedCrewSearchFilesNavigationParameters", savedCrewSearchFiles },
                { "SelectedCrewSearchFileNavigationParameters", selectedSavedParameterFile },
                { "Action", onSaveExecuted },
            };
            NavigationService.NavigateDialog("Crew", "SaveSearchParametersDialogView", context, parameters);
        }

        /// <summary>
        /// The attribute filter list is the whole parameter.
        /// </summary>
        public void NavigateAttributeDialogView(INavigationContext context, List<AttributeSearchFilterDetails> searchRequestOnLoad)
        {
            NavigationService.NavigateDialog("Crew", "AttributeDialogView", context, searchRequestOnLoad);
        }

        public void NavigateToUploadContractConfirmationDialogView(INavigationContext context, CrewNavParam parameters)
        {
            NavigationService.NavigateDialog("Crew", "UploadContractConfirmationDialogView", context, parameters);
        }

        /// <summary>
        /// Sends a null parameter together with the context.
        /// </summary>
        public void NavigateToCadetJourneyTrackingView(INavigationContext context)
        {
            NavigationService.NavigateExisting("Crew", "CadetJourneyTrackingView", null, context);
        }

        public void NavigateAddEditOperationalWorkingListDialogView(INavigationContext context, object selectedCrewsDetail)
        {
            NavigationService.NavigateDialog("Crew", "AddEditOperationalWorkingListDialogView", context, selectedCrewsDetail);
        }

        /// <summary>
        /// crewAttributesList is stored as LocalCrewAttributesList, and the callback is an
        /// Action&lt;object&gt;.
        /// </summary>
        public void NavigateAddEditCrewAttributesDialogView(INavigationContext navigationContext, List<string> crewIds, bool isLocalSaveMode, List<CrewAttributeValueDetailsResponse> crewAttributesList, Action<object> OnSaveSuccess)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CrewIds", crewIds },
                { "IsLocalSaveMode", isLocalSaveMode },
                { "LocalCrewAttributesList", crewAttributesList },
                { "Action", OnSaveSuccess },
            };
            NavigationService.NavigateDialog("Crew", "AddEditCrewAttributesDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Sends a null parameter together with the context.
        /// </summary>
        public void NavigateCrewDocumentSearchView(INavigationContext context)
        {
            NavigationService.NavigateExisting("Crew", "CrewDocumentSearchView", null, context);
        }

        public void NavigateToLineUpLogDialog(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Crew", "LineUpLogDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Two lists sent side by side; nothing here checks that they have the same length.
        /// </summary>
        public void NavigateToCrewCommonLogsDialogView(INavigationContext navigationContext, List<string> fkMatchTypeIds, List<string> fkMatchIds)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FKMatchTypeIds", fkMatchTypeIds },
                { "FKMatchIds", fkMatchIds },
            };
            NavigationService.NavigateDialog("Crew", "CrewCommonLogsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// refreshAfterSave defaults to null but is always keyed as Action.
        /// </summary>
        public void NavigateToAddCrewTravelRequestDialogView(INavigationContext navigationContext, string lineupId, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "LineupId", lineupId },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "AddCrewTravelRequestDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// onDialogClose, an Action&lt;bool&gt;, is keyed Action.
        /// </summary>
        public void NavigateToCrewTrainingOverlapServicesDialogView(INavigationContext context, object canAddCrewTrainingResponse, Action<bool> onDialogClose)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CanAddCrewTrainingResponse", canAddCrewTrainingResponse },
                { "Action", onDialogClose },
            };
            NavigationService.NavigateDialog("Crew", "CrewTrainingOverlapServicesDialogView", context, parameters);
        }

        /// <summary>
        /// countryId is typed String, which is the same type as string.
        /// </summary>
        public void NavigateToCrewListWithDocumentsReportDialogView(INavigationContext context, string vesselId, string vesselName, String countryId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "CountryId", countryId },
            };
            NavigationService.NavigateDialog("Crew", "CrewListWithDocumentsReportDialogView", context, parameters);
        }

        /// <summary>
        /// Six keys; availableContractsToLink is untyped, and the refresh callback defaults to null
        /// under Action.
        /// </summary>
        public void NavigateToLinkContractView(INavigationContext navigationContext, object availableContractsToLink, bool isPermanentContract, string contractId, string serviceId, string crewId, Action refreshAfterSave = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AvailableContractsToLink", availableContractsToLink },
                { "IsPermanentContract", isPermanentContract },
                { "ContractId", contractId },
                { "ServiceId", serviceId },
                { "CrewId", crewId },
                { "Action", refreshAfterSave },
            };
            NavigationService.NavigateDialog("Crew", "LinkContractDialogView", navigationContext, parameters);
        }

        public void NavigateToCrewBackDatePayDetailsDialogView(INavigationContext navigationContext, CrewBackDateNavParam param)
        {
            NavigationService.NavigateDialog("Crew", "CrewBackDatePayDetailsDialogView", navigationContext, param);
        }

        /// <summary>
        /// The confirmation callback is an Action&lt;bool&gt;.
        /// </summary>
        public void NavigateToBackDatePaySummaryForCrewServiceDialogView(INavigationContext navigationContext, object backDateDetails, Action<bool> onConfirmation)
        {
            var parameters = new Dictionary<string, object>
            {
                { "BackDatePayDetails", backDateDetails },
                { "Action", onConfirmation },
            };
            NavigationService.NavigateDialog("Crew", "BackDatePaySummaryForCrewServiceDialogView", navigationContext, parameters);
        }

        public void NavigateManageCrewMobileAccountView(INavigationContext navigationContext, CrewNavParam param)
        {
            NavigationService.NavigateDialog("Crew", "ManageCrewMobileAccountView", navigationContext, param);
        }

        /// <summary>
        /// A single risk assessment id string is the whole parameter.
        /// </summary>
        public void NavigateViewGenericRiskAssessmentDialog(INavigationContext navigationContext, string riskAssessmentGenericId)
        {
            NavigationService.NavigateDialog("Crew", "AddEditGenericRiskAssessmentDialogView", navigationContext, riskAssessmentGenericId);
        }

        /// <summary>
        /// Opens the template dialog with no parameter.
        /// </summary>
        public void NavigateDocumentTemplateDialog(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Crew", "DocumentTemplateView", navigationContext);
        }

        /// <summary>
        /// Delegates with a null navigation context. The call passes seven arguments, which rules
        /// out this six-parameter overload, so it binds to the eight-parameter one. There
        /// isPermanentContract becomes isContractPermanent, additionalData becomes crewDetails, and
        /// contractTypeId takes its default null.
        /// </summary>
        public void CrewingNavigateContractStartView(string crewId, string vesselId, string serviceId, string contractId, bool isPermanentContract, object additionalData = null)
        {
            CrewingNavigateContractStartView(crewId, vesselId, serviceId, contractId, null, isPermanentContract, additionalData);
        }
    }
}
