/*
 * Tears down the plan-reliever view model when its screen closes, and holds a static list of
 * planning statuses, stored as cached enum keys, that are to be excluded. The teardown runs in a
 * fixed order. It first unregisters every messenger handler, then releases child view models by
 * calling Cleanup and plain lists by calling Clear, then drops cached commands and scalar state,
 * and finally calls the base Cleanup. Each release is guarded by a null check, so a member that
 * was never created, such as a working list the user had no permission for, is simply skipped.
 */
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Planning statuses that are excluded, held as their cached enum keys so they can be
        /// compared against string status keys. It is static, so it is built once per type and
        /// shared by every instance.
        /// </summary>
        private static readonly List<string> _planningStatusToExclude = [
        CrewPlanningStatus.Endorsed.GetCachedKey(),
        CrewPlanningStatus.Reserved.GetCachedKey(),
        CrewPlanningStatus.Approved.GetCachedKey()];




        /// <summary>
        /// Releases everything the planning screen holds once it closes. Messenger registrations
        /// come first so that no message can reach a handler after the state that handler reads has
        /// been nulled.
        /// </summary>
        public override void Cleanup()
        {
            // These five handlers were registered in the constructor without a token. MvvmLight
            // matches an unregister on the recipient, the exact message type and the same handler
            // method, so a changed type or handler here would leave the old registration live.
            Messenger.Default.Unregister<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewLOIDetailViewModel>>(this, CrewLOIDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewContractDetailMain>>(this, CrewContractDetailsUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetailViewModel>>(this, GetUpdatedPlanRelievers);
            // The generic argument has to match the registered type exactly: a registration for
            // EntityChangedMessage<List<BudgetedCrewListDetailViewModel>> is not removed by an
            // unregister for a related message type.
            Messenger.Default.Unregister<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, RefreshDetails);
            // Token-based registrations have to be removed with the same token string they were
            // registered with. An unregister without the token would leave these handlers in
            // place.
            Messenger.Default.Unregister<bool>(this, "UpdateRecruitmentStatusToken", SavePlanning);
            // The token here has to match the "EditRecruitmentStatus" string used in the
            // constructor character for character. A different spelling would leave
            // GetCrewRecruitmentDataRefresh registered.
            Messenger.Default.Unregister<RecruitedCandidateDetailRequest>(this, "EditRecruitmentStatus", GetCrewRecruitmentDataRefresh);
            // The constructor registers this message without a token, so it is removed without one
            // as well.
            Messenger.Default.Unregister<EntityChangedMessage<CrewRequirementMainViewModel>>(this, OnRecruitmentRequestStatusUpdated);

            // This token ends in the navigation context ID, so it can only be rebuilt while
            // NavigationContext is present. If the context is already null, the token-specific
            // unregister is skipped.
            if (NavigationContext is not null)
            {
                // The token is built the same way it was built at registration, so the ID has to
                // be the one the context held then. For example, a context ID of 7 gives the token
                // "EditRecruitmentStatusFromPlanReliever7".
                Messenger.Default.Unregister<RecruitedCandidateDetailRequest>(this, "EditRecruitmentStatusFromPlanReliever" + NavigationContext.ID, OnEditRecruitmentStatusFromPlanReliever);
            }

            // Child view models, and collections of view models, get Cleanup so that their own
            // handlers and children are released. Plain lists are only cleared before their fields
            // are nulled.
            _user = null;
            // Each child view model gets its own Cleanup before the field is nulled, so its
            // registrations and children are released too. Nulling the field alone would leave
            // them in place.
            if (_planningDetails is not null)
            {
                _planningDetails.Cleanup();
                _planningDetails = null;
            }

            if (_detailsView is not null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            // The constructor creates the working list only in design mode or for users with the
            // working-list permission, so this field can legitimately be null here.
            if (_workingList is not null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }

            if (_searchRequest is not null)
            {
                _searchRequest.Cleanup();
                _searchRequest = null;
            }

            if (_searchFilter is not null)
            {
                _searchFilter.Cleanup();
                _searchFilter = null;
            }

            if (_selectedVacancy is not null)
            {
                _selectedVacancy.Cleanup();
                _selectedVacancy = null;
            }

            // The planned crew collection has a Cleanup method of its own, and that method is
            // called here instead of Clear.
            if (_plannedCrewList is not null)
            {
                _plannedCrewList.Cleanup();
                _plannedCrewList = null;
            }

            if (_selectedPlannedCrew is not null)
            {
                _selectedPlannedCrew.Cleanup();
                _selectedPlannedCrew = null;
            }


            if (_crewSearchResultWithPlanning is not null)
            {
                _crewSearchResultWithPlanning.Cleanup();
                _crewSearchResultWithPlanning = null;
            }


            if (_selectedCrewSearchResultWithPlanning is not null)
            {
                _selectedCrewSearchResultWithPlanning.Cleanup();
                _selectedCrewSearchResultWithPlanning = null;
            }


            // Clear empties the list instance in place, so any other holder of the same list, such
            // as a bound view, also sees it empty. Nulling the field alone would leave the
            // contents intact for those holders.
            if (_contractTypeList is not null)
            {
                _contractTypeList.Clear();
                _contractTypeList = null;
            }

            if (_contractLengthUnits is not null)
            {
                _contractLengthUnits.Clear();
                _contractLengthUnits = null;
            }

            // Each action view model is released with its own Cleanup, one block per field:
            // manage, crew, crew list, planning, search grid and refresh.
            if (_manageActions is not null)
            {
                _manageActions.Cleanup();
                _manageActions = null;
            }

            if (_crewActions is not null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_crewListActions is not null)
            {
                _crewListActions.Cleanup();
                _crewListActions = null;
            }

            if (_planningActions is not null)
            {
                _planningActions.Cleanup();
                _planningActions = null;
            }

            if (_searchGridActions is not null)
            {
                _searchGridActions.Cleanup();
                _searchGridActions = null;
            }

            if (_refreshActions is not null)
            {
                _refreshActions.Cleanup();
                _refreshActions = null;
            }


            // The third-party agent and direct employment lists are treated as plain lists: they
            // are emptied and then dropped, with no Cleanup call.
            if (_thirdPartyAgentList is not null)
            {
                _thirdPartyAgentList.Clear();

                _thirdPartyAgentList = null;
            }




            if (_directEmploymentList is not null)
            {
                _directEmploymentList.Clear();

                _directEmploymentList = null;
            }


            // This is a separate field from _selectedPlannedCrew, so it gets its own Cleanup even
            // when it refers to a similar row.
            if (_initialSelectedPlannedCrew is not null)
            {
                _initialSelectedPlannedCrew.Cleanup();
                _initialSelectedPlannedCrew = null;
            }

            if (_nationalityList is not null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }

            // _selectedNationality is a collection and is cleared like the source lists.
            // _selectedTechnicalFleets below is cleared in the same way.
            if (_selectedNationality is not null)
            {
                _selectedNationality.Clear();
                _selectedNationality = null;
            }

            if (_planRestrictedTypeList is not null)
            {
                _planRestrictedTypeList.Clear();

                _planRestrictedTypeList = null;
            }


            if (_technicalFleets is not null)
            {
                _technicalFleets.Clear();
                _technicalFleets = null;
            }

            if (_selectedTechnicalFleets is not null)
            {
                _selectedTechnicalFleets.Clear();
                _selectedTechnicalFleets = null;
            }

            // This field and _planningDateDetails are only nulled, with no Clear or Cleanup called
            // on them.
            if (_selectedPlannedRecord is not null)
            {
                _selectedPlannedRecord = null;
            }

            // SelectedDocumentsId, CrewPlanningCellList, SelectedCrewPlanningCell and
            // SelectedCMPCell are set to null through their property setters rather than through
            // backing fields.
            if (SelectedDocumentsId is not null)
            {
                SelectedDocumentsId.Cleanup();
                SelectedDocumentsId = null;
            }

            if (CrewPlanningCellList is not null)
            {
                CrewPlanningCellList.Clear();
                CrewPlanningCellList = null;
            }

            // Both selected-cell members are collections, so the current selection is emptied
            // before the reference is dropped.
            if (SelectedCrewPlanningCell is not null)
            {
                SelectedCrewPlanningCell.Clear();

                SelectedCrewPlanningCell = null;
            }

            if (SelectedCMPCell is not null)
            {
                SelectedCMPCell.Clear();

                SelectedCMPCell = null;
            }

            if (_userBerthAccessList is not null)
            {
                _userBerthAccessList.Clear();
                _userBerthAccessList = null;
            }

            // The pattern test is false when CrewLOC is already null, so the assignment below only
            // runs when a value is held.
            if (CrewLOC is int)
            {
                CrewLOC = null;
            }

            if (PlanningCellDetailsList is not null)
            {
                PlanningCellDetailsList.Clear();
                PlanningCellDetailsList = null;
            }

            if (_vesselEngineDetail is not null)
            {
                _vesselEngineDetail.Cleanup();
                _vesselEngineDetail = null;
            }

            // TBASlotList gets Cleanup here, while the single selected slot, _selectedTBASlot, is
            // only set to null further down.
            if (TBASlotList is not null)
            {
                TBASlotList.Cleanup();
                TBASlotList = null;
            }


            // The planning and CMP cell fields are released with Cleanup. The CrewPlanningCellList
            // property above is only cleared.
            if (_crewPlanningCells is not null)
            {
                _crewPlanningCells.Cleanup();
                _crewPlanningCells = null;
            }

            if (_crewCMPCells is not null)
            {
                _crewCMPCells.Cleanup();
                _crewCMPCells = null;
            }

            if (_mappedBerthDocuments is not null)
            {
                _mappedBerthDocuments.Clear();

                _mappedBerthDocuments = null;
            }

            // The public AdditionalColumnsWrapper and the backing field _additionalColumnsWrapper
            // are both released. If the property wraps the field, the second block finds null and
            // does nothing.
            if (AdditionalColumnsWrapper is not null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            // The owner pool lookup is a view model with its own Cleanup, released between the two
            // additional-columns wrapper blocks.
            if (_ownerPoolLookup is not null)
            {
                _ownerPoolLookup.Cleanup();
                _ownerPoolLookup = null;
            }

            if (_additionalColumnsWrapper is not null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }


            // _attributeList is filled by GetAttributeValue, which keeps the previous value when
            // it is cancelled. A cancelled load that runs after this point therefore leaves the
            // field null.
            if (_attributeList is not null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }

            if (_trainingRecords is not null)
            {
                _trainingRecords.Clear();
                _trainingRecords = null;
            }

            if (_planningDateDetails is not null)
            {
                _planningDateDetails = null;
            }

            // The crew and planned crew service record lists and the movement type responses are
            // emptied in place before their references are dropped.
            if (_crewServiceRecords is not null)
            {
                _crewServiceRecords.Clear();
                _crewServiceRecords = null;
            }

            if (_plannedCrewServiceRecords is not null)
            {
                _plannedCrewServiceRecords.Clear();
                _plannedCrewServiceRecords = null;
            }

            if (_crewMovementTypesResponses is not null)
            {
                _crewMovementTypesResponses.Clear();
                _crewMovementTypesResponses = null;
            }


            // Cached commands and scalar state are dropped last. Any command getter that creates
            // its command lazily would build a fresh instance if it were read after this point.
            _crewServiceDetails = null;
            // These two callbacks are set in the constructor and passed by OnPlanningStatusChanged
            // to the status comment dialog. After this point that dialog's dictionary would
            // receive null for Action and ActionOnCancel.
            _updatePlanningDetails = null;
            _onReasonDialogClose = null;
            _selectedTBASlot = null;
            _currentParameter = null;
            // Each command field that is set to null here is created again, as a new instance, the
            // next time its getter is read.
            _suggestedRelieverCommand = null;
            _nationalitySelectionCommand = null;
            _openLineupCommand = null;
            _planRelieverCommand = null;
            _showCrewDetailsCommand = null;
            _cancelCommand = null;
            _saveNotesCommand = null;
            _clearCommand = null;
            _saveCommand = null;
            _searchCommand = null;
            _planningListSelectedItemChangedCommand = null;
            _getOverlapPlanningDetailsCommand = null;

            _reliefHistoryCommand = null;
            _showBioDataFromSearchTabCommand = null;
            _berthSectionClickedCommand = null;
            // The selected start date, contract end date and contract length unit are screen
            // selections. They are dropped together with the commands, not cleared.
            _selectedStartDate = null;
            _selectedContractEndDate = null;
            _closeReasonCommand = null;
            _vesselCurrentOwnerName = null;
            _createCvCommand = null;
            _showContractCommand = null;
            // The vessel id and the current owner name are only set to null. Nothing else here
            // depends on them during teardown.
            _vesselId = null;
            
            _saveReasonCommand = null;
            _addToStandardWorkingListCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _createLOICommand = null;
            _refreshCommand = null;
            _crewExperienceMatrixCommand = null;
            
            _addToExperienceMatrixCommand = null;
            _addCrewTaskCommand = null;
            _selectDocumentsCommand = null;
            _crewCellSelectionCommand = null;
            _selectedLengthOfContractUnit = null;
            _workingListCommand = null;
            _isEndorsedSelectedCommand = null;
            _createWagesContractCommand = null;
            _isEndorsedSelectedCommand = null;
            _knownClearCommand = null;
            _editCrewRecruitedStatusCommand = null;
            // Only the stored reference to the record lock response is dropped. Nothing is sent to
            // any service at this point.
            _optimisedRecordLockResponse = null;
            _addNotificationCommand = null;
            _addToCentralisedRequestCommand = null;
            // This is the last command field. The base class teardown follows, after every member
            // of this class has been released.
            _additionalColumnCheckUncheckedCommand = null;

            // Runs after this class's own teardown, so base-class state is still available while
            // the members above are released.
            base.Cleanup();
        }
    }
}
