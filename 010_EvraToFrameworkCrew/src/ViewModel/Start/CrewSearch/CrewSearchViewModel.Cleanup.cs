/*
 * Tears down the crew search view model. Cleanup first removes its four Messenger subscriptions
 * and the CrewSearchList CollectionChanged handler. It then releases the menus, lookup lists,
 * selection lists, filters and commands it holds, and finally runs CleanupCache and the base class
 * Cleanup. Almost every field follows one pattern: test for null, call Cleanup, Clear or both on
 * the object, then set the field to null, so a field that was never created is simply skipped. A
 * second, private method resets the crew-id filter state and empties and drops the cached response
 * lists.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Unregister with Messenger

        /// <summary>
        /// The order of steps matters. Subscriptions and the collection handler are removed before
        /// any field is released, so this instance stops receiving messages and change
        /// notifications while its state is being torn down. Owned objects come next, then plain
        /// references and commands, then CleanupCache, and the base class comes last.
        /// </summary>
        public override void Cleanup()
        {
            _user = null;
            // Read with the null-conditional operator, so a view model without a NavigationContext
            // gets a null token instead of an exception. It is read once here and reused below as
            // the token for the attribute filter subscription.
            string navigationId = this.NavigationContext?.ID;
            // Each Unregister names the message type, token and handler of the matching
            // registration. MvvmLight removes only the registration that matches all three for
            // this recipient, so a token that differs from the one used when registering leaves
            // the subscription in place.
            Messenger.Default.Unregister<List<CrewReassignActionResponse>>(this, "OnReassignActionCompleteToken", RefreshOnReassignActionComplete);
            // This subscription is removed without a token, which matches a registration made for
            // this recipient, message type and handler.
            Messenger.Default.Unregister<SelectionMessage<CrewSearchResultViewModel>>(this, UpdateCrewSearchSelection);
            Messenger.Default.Unregister<List<CrewSearchExperienceType>>(this, "CrewSearchExperienceFilter", GetCrewSearchExperienceFilter);
            // The token here is the navigation ID read above. Each open search view can therefore
            // unregister its own attribute filter subscription without touching those of other
            // instances that use a different ID.
            Messenger.Default.Unregister<List<AttributeSearchFilterDetails>>(this, navigationId, GetAttributeSearchFilters);
            // Called on the type rather than on an instance, so whatever it clears is not limited
            // to this view model.
            AttributeSearchFilterDetailsViewModel.CleanupPersistentData();

            // Removing the handler drops the delegate that the collection holds back to this view
            // model. After that the collection no longer raises into it or keeps it reachable.
            // This is done before the search list objects are released further down.
            if (CrewSearchList != null)
            {
                CrewSearchList.CollectionChanged -= CrewSearchList_CollectionChanged;
            }

            // The menu is emptied before the reference is dropped, so anything else still bound to
            // the same menu instance sees it empty too.
            if (CrewSearchContextMenu != null)
            {
                CrewSearchContextMenu.Clear();
                CrewSearchContextMenu = null;
            }

            // Action and menu objects that expose their own Cleanup are asked to release their
            // contents first. The field is then nulled, so a repeated call to this method finds
            // null and skips them.
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_manageActions != null)
            {
                _manageActions.Cleanup();
                _manageActions = null;
            }

            if (_medicalHistoryMenu != null)
            {
                _medicalHistoryMenu.Cleanup();
                _medicalHistoryMenu = null;
            }

            if (_approveDispensationMenu != null)
            {
                _approveDispensationMenu.Cleanup();
                _approveDispensationMenu = null;
            }


            // Clear empties the list instance itself, so any other holder of the same list also
            // sees it empty. Setting the field to null only drops this class's reference.
            if (_crewingOfficeList != null)
            {
                _crewingOfficeList.Clear();
                _crewingOfficeList = null;
            }
            // For collections that have both methods, Cleanup runs first while the items are still
            // present, then Clear removes them, then the reference is dropped. Cell and planning
            // lists below follow the same three steps.
            if (_mobilisationCellList != null)
            {
                _mobilisationCellList.Cleanup();
                _mobilisationCellList.Clear();
                _mobilisationCellList = null;
            }
            if (_cmpCellsList != null)
            {
                _cmpCellsList.Cleanup();
                _cmpCellsList.Clear();
                _cmpCellsList = null;
            }
            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            // The collection handler was already detached through CrewSearchList at the start, so
            // this object is cleaned up without this view model still listening to it.
            if (_crewSearchList != null)
            {
                _crewSearchList.Cleanup();
                _crewSearchList = null;
            }
            if (_crewMovementTypes != null)
            {
                _crewMovementTypes.Clear();
                _crewMovementTypes = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            // The column visibility holder and the additional column lists are released together;
            // the additional columns and their wrapper are emptied rather than cleaned up.
            if (_columnsVisibility != null)
            {
                _columnsVisibility.Cleanup();
                _columnsVisibility = null;
            }
            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Clear();
                _additionalColumnsWrapper = null;
            }
            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }
            if (_technicalOfficeList != null)
            {
                _technicalOfficeList.Clear();
                _technicalOfficeList = null;
            }
            if (_thirdPartyAgentList != null)
            {
                _thirdPartyAgentList.Clear();
                _thirdPartyAgentList = null;
            }
            if (_vesselStatusForCrewList != null)
            {
                _vesselStatusForCrewList.Clear();
                _vesselStatusForCrewList = null;
            }
            if (_workingList != null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }
            if (_selectedStatuses != null)
            {
                _selectedStatuses.Clear();
                _selectedStatuses = null;
            }

            // Each owner in the pool gets its own Cleanup before the list is emptied. List.ForEach
            // visits every element, so a null element would throw a NullReferenceException here
            // and stop the rest of the teardown.
            if (_ownerPoolList != null)
            {
                _ownerPoolList.ForEach(owner => owner.Cleanup());
                _ownerPoolList.Clear();
                _ownerPoolList = null;
            }
            if (_allVesselLookup != null)
            {
                _allVesselLookup.Cleanup();
                _allVesselLookup = null;
            }
            if (_crewPlanningCellList != null)
            {
                _crewPlanningCellList.Cleanup();
                _crewPlanningCellList.Clear();
                _crewPlanningCellList = null;
            }

            if (_planRestrictedTypeList != null)
            {
                _planRestrictedTypeList.Clear();
                _planRestrictedTypeList = null;
            }
            if (_selectedNationality != null)
            {
                _selectedNationality.Clear();
                _selectedNationality = null;
            }
            if (_fleetList != null)
            {
                _fleetList.Clear();
                _fleetList = null;
            }
            if (_selectedVesselType != null)
            {
                _selectedVesselType.Clear();
                _selectedVesselType = null;
            }
            if (_selectedMobilisationCells != null)
            {
                _selectedMobilisationCells.Clear();
                _selectedMobilisationCells = null;
            }
            if (_selectedCMPCells != null)
            {
                _selectedCMPCells.Clear();
                _selectedCMPCells = null;
            }
            if (_selectedPlanningCells != null)
            {
                _selectedPlanningCells.Clear();
                _selectedPlanningCells = null;
            }
            // SelectedDocumentsId is accessed through the property, unlike most fields here, so
            // any logic in its setter runs when it is set to null.
            if (SelectedDocumentsId != null)
            {
                SelectedDocumentsId.Clear();
                SelectedDocumentsId = null;
            }
            // This menu is cleaned up but its reference is left assigned, as are CadetMenu and
            // CrewOperationalWorkingListMenu further down.
            if (_appraisalPreviewMenu != null)
            {
                _appraisalPreviewMenu.Cleanup();
            }
            if (_selectedAtrributeTypes != null)
            {
                _selectedAtrributeTypes.Clear();
                _selectedAtrributeTypes = null;
            }
            if (_selectedRankId != null)
            {
                _selectedRankId.Cleanup();
                _selectedRankId = null;
            }

            // The recruitment cell list is released through its property, so any setter logic runs
            // when it is set to null.
            if (RecruitmentCellList != null)
            {
                RecruitmentCellList.Cleanup();
                RecruitmentCellList = null;
            }
            // These references are only dropped, without Clear or Cleanup, so any other holder of
            // the same objects keeps their contents intact.
            if (SelectedSFCOffice != null)
            {
                SelectedSFCOffice = null;
            }
            if (_loginUserMobilisationCellList != null)
            {
                _loginUserMobilisationCellList = null;
            }
            if (_loginUserCMPCellList != null)
            {
                _loginUserCMPCellList = null;
            }
            if (_localRecruitmentList != null)
            {
                _localRecruitmentList.Cleanup();
                _localRecruitmentList = null;
            }
            if (_selectedPlannningStatuses != null)
            {
                _selectedPlannningStatuses.Clear();
                _selectedPlannningStatuses = null;
            }

            // Experience filter objects with a Cleanup are cleaned, while the engine maker and
            // model ID lists are only emptied.
            if (_crewSearchExperienceFilter != null)
            {
                _crewSearchExperienceFilter.Cleanup();
                _crewSearchExperienceFilter = null;
            }
            if (_dummyExperianceList != null)
            {
                _dummyExperianceList.Clear();
                _dummyExperianceList = null;
            }
            if (_engineMakerIds != null)
            {
                _engineMakerIds.Clear();
                _engineMakerIds = null;
            }
            if (_engineModelIds != null)
            {
                _engineModelIds.Clear();
                _engineModelIds = null;
            }
            if (_experienceFilterList != null)
            {
                _experienceFilterList.Cleanup();
                _experienceFilterList = null;
            }
            if (SelectedRecruitmentCells != null)
            {
                SelectedRecruitmentCells.Clear();
                SelectedRecruitmentCells = null;
            }
            if (SFCOfficeList != null)
            {
                SFCOfficeList.Clear();
                SFCOfficeList = null;
            }
            if (AdditionalFiltersList != null)
            {
                AdditionalFiltersList.Clear();
                AdditionalFiltersList = null;
            }
            if (AttributeSearchFilterList != null)
            {
                AttributeSearchFilterList.Cleanup();
                AttributeSearchFilterList = null;
            }
            if (CadetMenu != null)
            {
                CadetMenu.Cleanup();
            }
            if (CrewOperationalWorkingListMenu != null)
            {
                CrewOperationalWorkingListMenu.Cleanup();
            }
            // The saved search list is emptied, while the selected saved search is only
            // dereferenced, so that object itself is left as it was.
            if (_savedSearchParemeterList != null)
            {
                _savedSearchParemeterList.Clear();
                _savedSearchParemeterList = null;
            }
            if (_selectedSavedSearchParemeter != null)
            {
                _selectedSavedSearchParemeter = null;
            }

            // The document search actions and collection are cleaned up through their own Cleanup
            // before their references are dropped.
            if (_documentSearchActions != null)
            {
                _documentSearchActions.Cleanup();
                _documentSearchActions = null;
            }

            if (CrewDocumentSearchCollection != null)
            {
                CrewDocumentSearchCollection.Cleanup();
                CrewDocumentSearchCollection = null;
            }

            // From here on, fields are set to null without any guard because nothing is called on
            // them. Dropping the command objects and their delegates lets them be collected once
            // nothing else holds them.
            _loginUserPlanningMobCellList = null;
            _technicalOfficeId = null;
            _thirdPartyAgentId = null;
            _marineOperationsCrewingOfficeId = null;
            _nationalitySelectionCommand = null;
            _crewFilter = null;
            _selectedVessel = null;
            _selectedVesselStatusForCrewId = null;
            _additionalColumnCheckUnchecked = null;
            _filteredGridSource = null;
            _clearFilters = null;
            _navToBioData = null;
            _mainEngineTypeSearch = null;
            _newCrewMemberValidationCommand = null;
            _addToStandardWorkingListCommand = null;
            _createCvCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _statusCheckUnchecked = null;
            _advancedFiltersCommand = null;
            _addCrewTaskCommand = null;
            _addToExperienceMatrixCommand = null;
            _mobilisationCellSelectionCommand = null;
            _cmpCellSelectionCommand = null;
            _planningCellSelectionCommand = null;
            _selectDocumentsCommand = null;
            _appraisalPreviewCommand = null;
            _selectRankCommand = null;
            _exportCommand = null;
            _detailsToggleCommand = null;
            _reAssignSFCCommand = null;
            _reAssignMobilisationCellCommand = null;
            _reAssignPlanningCellCommand = null;
            _loginUserMobilisationCellList = null;
            _navigateToCrewOperationalWorkingListCommand = null;
            _selectExperianceCommand = null;
            _navigateToMedicalHistoryCommand = null;
            _approveDispensationCommand = null;
            _addNotificationCommand = null;
            _addToCentralisedRequestCommand = null;
            _reAssignFleetCellCommand = null;
            _recruitmentCellSellectCommand = null;
            _assignUserAsCrewRecruiterCommand = null;
            _reassignRecruitmentCellCommand = null;
            _additionalFilterSelectCommand = null;
            _selectAttributeCommand = null;
            _navigateToCadetJourneyTrackingCommand = null;
            _addToOperationalWorkingListCommand = null;
            _saveSearchParametersCommand = null;
            _navigateSavedSearchParameterFileLocationCommand = null;
            _navigateDocumentSearchCommand = null;
            _showStandardViewCommand = null;
            _showDocumentViewCommand = null;

            // Runs after every field above has been released and before the base class Cleanup.
            CleanupCache();

            // The base class Cleanup runs last, after this class has released everything it owns.
            base.Cleanup();
        }

        #endregion Unregister with Messenger
        
        /// <summary>
        /// Resets the state built from the crew API responses. It first turns off filtering by crew
        /// IDs, then empties and drops each cached response list. When a list is null it is
        /// skipped, so the method can run when only some responses were ever fetched.
        /// </summary>
        private void CleanUpNodeJsApiResponsePrivateProperties()
        {
            // The ID list and its flag are reset together, so this method never leaves the flag
            // set to true without any IDs.
            _filteredCrewIds = null;
            _isFilterByCrewIds = false;
            // Clearing this flag means the personal details are treated as not fetched.
            _isDocumentPersonalDetailsFetched = false;

            // Each response list is cleared before its reference is dropped, so another holder of
            // the same list instance also sees it empty.
            if (_crewServiceDetailResponses != null)
            {
                _crewServiceDetailResponses.Clear();
                _crewServiceDetailResponses = null;
            }

            if (_crewPersonalDetailsResponses != null)
            {
                _crewPersonalDetailsResponses.Clear();
                _crewPersonalDetailsResponses = null;
            }

            if (_crewRanksDetailsResponses != null)
            {
                _crewRanksDetailsResponses.Clear();
                _crewRanksDetailsResponses = null;
            }

            if (_nationalityDetailsResponses != null)
            {
                _nationalityDetailsResponses.Clear();
                _nationalityDetailsResponses = null;
            }

            if (_crewDocumentDetailsResponses != null)
            {
                _crewDocumentDetailsResponses.Clear();
                _crewDocumentDetailsResponses = null;
            }

            if (_crewCovidVaccineSummaryResponses != null)
            {
                _crewCovidVaccineSummaryResponses.Clear();
                _crewCovidVaccineSummaryResponses = null;
            }

            if (_crewAddressDetailsResponses != null)
            {
                _crewAddressDetailsResponses.Clear();
                _crewAddressDetailsResponses = null;
            }
            
            if (_masterAddressDetailsResponses != null)
            {
                _masterAddressDetailsResponses.Clear();
                _masterAddressDetailsResponses = null;
            }

            if (_crewPoolDetailsResponses != null)
            {
                _crewPoolDetailsResponses.Clear();
                _crewPoolDetailsResponses = null;
            }

            if (_companyDetailsResponses != null)
            {
                _companyDetailsResponses.Clear();
                _companyDetailsResponses = null;
            }

            if (_crewMasterDocumentDetailResponses != null)
            {
                _crewMasterDocumentDetailResponses.Clear();
                _crewMasterDocumentDetailResponses = null;
            }

            if (_crewDocumentStatusDetailsResponses != null)
            {
                _crewDocumentStatusDetailsResponses.Clear();
                _crewDocumentStatusDetailsResponses = null;
            }

            if (_crewServiceDetailResponses != null)
            {
                _crewServiceDetailResponses.Clear();
                _crewServiceDetailResponses = null;
            }

            if (_crewMovementTypesResponses != null)
            {
                _crewMovementTypesResponses.Clear();
                _crewMovementTypesResponses = null;
            }

            if (_crewMovementTypesResponses != null)
            {
                _crewMovementTypesResponses.Clear();
                _crewMovementTypesResponses = null;
            }

            if (_crewVesselDetailsResponses != null)
            {
                _crewVesselDetailsResponses.Clear();
                _crewVesselDetailsResponses = null;
            }

            if (_countrySubDivisionIsoCodeResponses != null)
            {
                _countrySubDivisionIsoCodeResponses.Clear();
                _countrySubDivisionIsoCodeResponses = null;
            }

            if (_crewExperienceResponses != null)
            {
                _crewExperienceResponses.Clear();
                _crewExperienceResponses = null;
            }

            // The two parts of this detail response are stored separately and are released one
            // after the other in the same way.
            if (_avlSrvDetailPart1Response != null)
            {
                _avlSrvDetailPart1Response.Clear();
                _avlSrvDetailPart1Response = null;
            }

            if (_avlSrvDetailPart2Response != null)
            {
                _avlSrvDetailPart2Response.Clear();
                _avlSrvDetailPart2Response = null;
            }
        }
    }

}
