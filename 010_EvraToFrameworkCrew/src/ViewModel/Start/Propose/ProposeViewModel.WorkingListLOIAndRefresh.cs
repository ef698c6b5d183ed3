/*
 * Adds the selected crew member to a working list, opens the LOI/NAN dialog once the planned crew
 * has a mobilisation cell, opens the wages contract dialog, sets up the search state and lookups,
 * loads the screen from its navigation parameters, and refreshes every command's can-execute
 * state. Async steps share the view model's current cancellation token, which is released and
 * recreated at the start of AddCrewToWorkingList and RefreshAsync. Each server call is wrapped in
 * an AddIsBusy/RemoveIsBusy pair. The mobilisation dialog's callback writes the _mobCellDesc,
 * _crewId, _serviceId and _managerName fields, which CreateLOI then reads once the dialog has
 * closed.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Commands

        #region Add To Working List
        /// <summary>
        /// Does nothing when selectedType is null. Otherwise it sends one entry to the server. The
        /// crew id comes from the search selection when the search tab is active, or from the
        /// planned-crew selection when it is not. If nothing is selected, CrwId keeps its default
        /// value. On success it selects the working-list type, refreshes the counts, broadcasts a
        /// save message and shows a success alert.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
        {
            if (selectedType != null)
            {
                // Both flags are set for the length of the operation and reset near the end
                // whether or not the add succeeded.
                _isCrewAdding = true;
                WorkingList.IsWorkingListButtonEnable = true;
                // Cancels any operation still running under the previous token, then takes a fresh
                // token that is used for both the add call and the count refresh below.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                var crewWList = new List<SaveCrewWorkingListDetails>();
                var crew = new SaveCrewWorkingListDetails();
                if (IsSearchTabSelected)
                {
                    if (CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null)
                    {
                        crew.CrwId = SelectedCrewSearchResultWithPlanning.Entity.CrewId;
                    }

                }
                else
                {
                    if (SelectedPlannedCrew != null)
                    {
                        crew.CrwId = SelectedPlannedCrew.CrewId;
                    }
                }
                // The working-list type id sent to the server is the cached key of the enum value.
                crew.WktId = ((CrewWorkingListType)selectedType).GetCachedKey();
                crewWList.Add(crew);
                var isAdded = false;
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves isAdded false, so a cancelled add skips
                    // the count refresh, the message and the alert.
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (isAdded)
                {
                    // Selects the type that was just added to, so the count refresh and the UI
                    // reflect that list.
                    WorkingList.SelectedWorkingListTypeId = ((CrewWorkingListType)selectedType).GetCachedKey();
                    AddIsBusy();
                    try
                    {
                        await WorkingList.UpdateWokringListCountAsync(token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Broadcasts with a null entity and the Save change type. The token is the
                    // navigation context ID, or an empty string when there is no context, so only
                    // receivers registered for that token get the message.
                    Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Save, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Success! Crew(s) added to the Working List.");
                }
                WorkingList.IsWorkingListButtonEnable = false;
                _isCrewAdding = false;
                // _isCrewAdding has just changed, so this command's can-execute state is
                // re-queried.
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();

            }


        }

        #endregion
        /// <summary>
        /// Opens the mobilisation cell dialog and does not complete until the dialog invokes
        /// SaveExecuted. When the callback receives a non-null result, its mobilisation cell
        /// description, crew id, service id and manager name are copied into fields for the caller
        /// to read. _mobCellDesc is cleared first, so a value left by an earlier dialog cannot
        /// count as a new cell.
        /// </summary>
        private async Task NavigateToSetMobilisationCellDialog(string crewId, string serviceId)
        {
            bool? isSavedMobilisationCell = null;
            _mobCellDesc = null;
            var parameter = new CrewNavParam()
            {
                SaveExecuted = (bool isConfirmed, object result) =>
                {
                    isSavedMobilisationCell = isConfirmed;
                    if (result != null)
                    {
                        _mobCellDesc = (result as CrewNavParam).MobCellDescription;
                        _crewId = (result as CrewNavParam).CrewId;
                        _serviceId = (result as CrewNavParam).SetId;
                        _managerName= (result as CrewNavParam).ManagerName;
                    }
                },
                CrewId = crewId,
                SetId = serviceId,
                IsLocalSave = false
            };
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(NavigationContext, parameter);
            // The nullable flag stays null until the callback runs. Polling every 500 ms with
            // Task.Delay waits without blocking the calling thread.
            while (isSavedMobilisationCell == null)
            {

                await Task.Delay(500);

            }

        }
        /// <summary>
        /// Does nothing for a null selection. When the selection has no mobilisation cell, it first
        /// runs the cell dialog and passes the values that the dialog captured, together with the
        /// message text, to UpdateRelieverDetailsAfterSaveMobilisation. It continues only if a cell
        /// is then known, asks the server whether a NAN may be created for the vessel, and opens
        /// the LOI dialog if allowed.
        /// </summary>
        private async void CreateLOI(CrewServicePlannedDetailViewModel selectedPlannedCrew)
        {
            bool result = true;
            if (selectedPlannedCrew != null && string.IsNullOrWhiteSpace(selectedPlannedCrew.MobilisationCellDescription))
            {
                await NavigateToSetMobilisationCellDialog(selectedPlannedCrew.CrewId, selectedPlannedCrew.ServiceId);
                UpdateRelieverDetailsAfterSaveMobilisation("Cannot create NAN without mobilisation cell.", _crewId, _serviceId, _mobCellDesc, _managerName);

            }
            // Example: the description is empty and the dialog returns a result with cell "A", so
            // _mobCellDesc is "A" and the flow continues. If the dialog returns a null result,
            // _mobCellDesc stays null from the reset and no request is made.
            if (selectedPlannedCrew != null && (!string.IsNullOrWhiteSpace(selectedPlannedCrew.MobilisationCellDescription) || !string.IsNullOrWhiteSpace(_mobCellDesc)))
            {
                var crewServicePlannedRequest = new CrewServicePlanned
                {
                    BerthId = selectedPlannedCrew.BerthId,
                    VesselId = selectedPlannedCrew.VesselId,
                    CrewId = selectedPlannedCrew.CrewId,
                    CrewServiceId = selectedPlannedCrew.ServiceId,
                    SignOnDate = selectedPlannedCrew.StartDate,
                    SignOffDate = selectedPlannedCrew.EndDate,
                };
                AddIsBusy();
                try
                {
                    // result starts as true, so a cancelled check leaves it true and the dialog
                    // still opens.
                    result = await VMService.DataService.CrewingDataserviceAPI.CheckCanCrewCreateNANForVessel(crewServicePlannedRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result)
                {
                    // A response status equal to the NoResponse key marks this as a NAN resend for
                    // the dialog.
                    bool isResendNan = selectedPlannedCrew.ResponseStatusId == CrewLOIStatus.NoResponse.GetCachedKey();
                    // Opens the add/edit dialog for the existing notification id. The callback
                    // reopens the same dialog with a null notification id, the seventh argument
                    // set to true, the previous notification id passed after it, and no further
                    // callback.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLOIDialogView(NavigationContext, selectedPlannedCrew.ServiceId, selectedPlannedCrew.AssignmentNotificationId, NavigationContext.ID, selectedPlannedCrew.BerthId, false, false, null, isResendNan, () =>
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLOIDialogView(NavigationContext, selectedPlannedCrew.ServiceId, null, NavigationContext.ID, selectedPlannedCrew.BerthId, false, true, selectedPlannedCrew.AssignmentNotificationId,false, null);

                    });
                }
            }
        }
        /// <summary>
        /// The selected crew argument is not used. The command is enabled only when a navigation
        /// context exists and has no unsaved changes.
        /// </summary>
        private bool CanCreateLOI(CrewServicePlannedDetailViewModel selectedPlannedCrew)
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }
        private void CreateWagesContract(CrewServicePlannedDetailViewModel selectedPlannedCrew)
        {
            VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(NavigationContext, selectedPlannedCrew);
        }
        /// <summary>
        /// Requires a selection and the wages-contract permission read in Initialise.
        /// </summary>
        private bool CanCreateWagesContract(CrewServicePlannedDetailViewModel selectedPlannedCrew)
        {
            return selectedPlannedCrew != null && HasCrewWagesContractRights;
        }
        #endregion

        /// <summary>
        /// Creates fresh search, filter, planned-crew, documents, planning-cell and TBA-slot state
        /// for this navigation context. Any property change on SearchRequest triggers
        /// RaiseCommandChanges, so command states follow edits to the search criteria. SearchFilter
        /// is a separate instance and has no such handler.
        /// </summary>
        protected override void Initialise()
        {
            SearchRequest = new CrewSearchRequestForPlanningViewModel { Entity = new CrewSearchRequestForPlanning() };
            SearchRequest.PropertyChanged += (sender, args) => RaiseCommandChanges();
            SearchFilter = new CrewSearchRequestForPlanningViewModel { Entity = new CrewSearchRequestForPlanning() };
            PlannedCrewList = new SpecialisedObservableCollection<CrewServicePlannedDetailViewModel>(NavigationContext);
            _initialSelectedPlannedCrew = new CrewServicePlannedDetailViewModel(NavigationContext);
            DetailsView = new CrewMemberSearchDetailsViewModel(NavigationContext, false);
            SelectedDocumentsId = new SpecialisedObservableCollection<string>();
            PlanningCellDetailsList = new List<CrewPoolSummaryViewModel>();
            TBASlotList = new SpecialisedObservableCollection<CreateTBASlotDetailViewModel>(NavigationContext);
            CrewLOC = null;

            // Reads the permission flag of a fixed security key in the Crew module.
            // CanCreateWagesContract uses this flag.
            HasCrewWagesContractRights =
                    VMService.ModuleService.GetSecurityKey("Crew", "78289105-DE67-45DC-958C-7A89C00927A5").Permission;

            _defaultSelectSearch = 0;

            var companyLookupLayoutDetails = new CompanyLookupParameters()
            {
                CompanyType = CompanyTypeEnum.Agent,
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent }
            };
            OwnerPoolLookup = new CompanyLookupControlViewModel(NavigationContext, companyLookupLayoutDetails, OnCompanyLookupSelectedItemChanged, false);

            // Takes the first stored preference, or null if there is none.
            var planRelieverUserPreference = UserPreferenceFactory.PlanRelieverCrewSerach.GetObjectList().FirstOrDefault();

            // Builds one wrapper per CrewAdditionalColumnEnum value and marks it selected when the
            // preference lists that column. Example: if the preference lists two columns, those
            // two are selected and SelectedItemCount is 2. With no preference, or no column list,
            // none are selected and the count is 0.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewAdditionalColumnsWrapper>(EnumsHelper.GetValues<CrewAdditionalColumnEnum>().Select(x => new CrewAdditionalColumnsWrapper
            {
                IsSelected = (planRelieverUserPreference != null && planRelieverUserPreference.AddtionalColumns != null && planRelieverUserPreference.AddtionalColumns.Contains(x)),
                AdditionalColumn = x,
            }).ToList());

            AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);

            // Runs after the selection flags and count are set, so visibility matches the stored
            // preference.
            SetColumnsVisibility();
            // The token includes the context ID, so this instance receives only the messages sent
            // for its own navigation context.
            Messenger.Default.Register<RecruitedCandidateDetailRequest>(this, $"EditRecruitmentStatusFromPlanReliever{NavigationContext.ID}", OnEditRecruitmentStatusFromPlanReliever);
            IsDateForNextReliever = true;

        }

        #region RefreshAsync

        /// <summary>
        /// A string parameter is resolved through ContextDataHelper, using the two expected keys
        /// and their default values as the type template. If resolution returns null, the original
        /// parameter is kept. Later steps index the dictionary directly, so the parameter must
        /// arrive as, or resolve to, a dictionary holding both keys.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is string)
                {
                    var paramType = new Dictionary<string, object>
                    {
                        { "CrewListDetail", new CrewListDetail() },
                        { "IsConsiderForwardPlanning", false}
                    };

                    // get all parameter from navigation context
                    var planRelieverNavParameter = ContextDataHelper.GetAllSourceParameters(paramType, parameter as string) as Dictionary<string, object>;
                    if (planRelieverNavParameter != null)
                    {
                        parameter = planRelieverNavParameter;
                    }
                }
            }
            #region Set current page url in navigation context
            // Records the resolved parameter as this page's URL before any loading starts.
            SetURL(
                 new PageSourceParameters()
                 {
                     NavigationDetails = new PageSourceNavigationDetails
                     {
                         ModuleName = "Crew",
                         ViewName = "ProposeView",
                         Param = parameter
                     }
                 });
            #endregion
            // Cancels work started under the previous token and gives this refresh its own token
            // for every await below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Clears the filter selections from any earlier load.
            SelectedNationality = new List<string>();
            SelectedTechnicalFleets = new List<string>();
            SelectedCrewPlanningCell = new List<Lookup>();
            SelectedCMPCell = new List<string>();
            await GetCurrentUser(token);
            await GetAttributeValue(token);
            #region Set user Acl access rights
            UpdateIsUserTPA();

            //Set User TPA

            ThirdPartyAgentDescription = _user != null ? _user.UserCompany : null;
            if(IsUserHasClientAccess)
            {
                // The client-user mapping is loaded only for users with client access.
                await SetCrewClientUserMappingAsync(token);
            }
             
            #endregion
            GetContractLengthUnits();
            #region Init
            // _isInitialLoad stays true until the end of this method. _skipPlanForSlots defaults
            // to true and is cleared only for the slot case handled below.
            _isInitialLoad = true;
            _skipPlanForSlots = true;
            var parameterDictionary = parameter as Dictionary<string, object>;
            var entity = parameterDictionary["CrewListDetail"] as CrewListDetail;
            // Convert.ToBoolean turns a null value into false.
            _isForwardPlanning = Convert.ToBoolean(parameterDictionary["IsConsiderForwardPlanning"]);
            _currentParameter = entity;
            _crewMovementTypesResponses = await GetCrewMovementTypesDetailsAsync(token);
            #region Fill initial data
            if (entity != null)
            {
                SelectedBerthId = entity.SvlId;
                // A reliever service id takes precedence. Example: with RelieverServiceId "R1" and
                // CrewServiceId "C1", CrewServiceId becomes "R1". entity is the same object as
                // _currentParameter, so the later slot check sees "R1".
                entity.CrewServiceId = entity.RelieverServiceId != null ? entity.RelieverServiceId : entity.CrewServiceId;
                if (entity.SvlId != null)
                {
                    await FetchSelectedVacancyDetailsAsync(entity.SvlId, token);
                }

                _vesselId = entity.VesselId;
                // Vessel details and berth access checks are set up only when SelectedVacancy has
                // a value.
                if (SelectedVacancy != null)
                {
                    VesselDetails = new VesselDetails
                    {
                        VesselName = entity.VesselName,
                        VesselType = SelectedVacancy.VesselTypeDesc,
                        VesselId = SelectedVacancy.VesselId,
                        IsForwardPlanningApplicable = _isForwardPlanning
                    };

                    await GetUserBerthAccessRights();
                    CheckBerthAccess(SelectedBerthId);
                }
                // An identified slot with no crew but a service id is the only case that turns off
                // _skipPlanForSlots.
                if (Equals(entity.PlanningStatusId, CrewPlanningStatus.IdentifiedSlot.GetCachedKey()) && string.IsNullOrWhiteSpace(entity.CrewId) && !string.IsNullOrWhiteSpace(entity.CrewServiceId))
                {
                    _skipPlanForSlots = false;
                }
            }
            #endregion
            // With a known vessel, the search is limited to that vessel. Otherwise the
            // planning-cell and CMP-cell lists are reset to the stored _crewPlanningCells and
            // _crewCMPCells.
            if (SearchRequest != null && !string.IsNullOrWhiteSpace(_vesselId))
            {
                SearchRequest.VesselId = _vesselId;
            }
            else
            {
                CrewPlanningCellList = _crewPlanningCells;
                CrewCMPCellList = _crewCMPCells;
            }
            #endregion
            // Repeats the slot test on _currentParameter, which is the same object as entity, and
            // sets IsPlanForSlots only after _skipPlanForSlots is settled.
            if (_currentParameter != null && Equals(_currentParameter.PlanningStatusId, CrewPlanningStatus.IdentifiedSlot.GetCachedKey()) && string.IsNullOrWhiteSpace(_currentParameter.CrewId) && !string.IsNullOrWhiteSpace(_currentParameter.CrewServiceId))
            {
                IsPlanForSlots = true;

            }

            _isInitialLoad = false;
        }
        #endregion
        #region RaiseCommandChanges
        /// <summary>
        /// Re-queries can-execute on every command field that is not null, so commands that have
        /// not been created are skipped. The base implementation runs last.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_saveNotesCommand != null)
            {
                _saveNotesCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_showCrewDetailsCommand != null)
            {
                _showCrewDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_planRelieverCommand != null)
            {
                _planRelieverCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_reliefHistoryCommand != null)
            {
                _reliefHistoryCommand.RaiseCanExecuteChanged();
            }
            if (_saveReasonCommand != null)
            {
                _saveReasonCommand.RaiseCanExecuteChanged();
            }
            if (_createCvCommand != null)
            {
                _createCvCommand.RaiseCanExecuteChanged();
            }
            if (_showContractCommand != null)
            {
                _showContractCommand.RaiseCanExecuteChanged();
            }
            if (_addContactCommand != null)
            {
                _addContactCommand.RaiseCanExecuteChanged();
            }
            if (_scheduleContactCommand != null)
            {
                _scheduleContactCommand.RaiseCanExecuteChanged();
            }
            if (_addToStandardWorkingListCommand != null)
            {
                _addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
            if (_createLOICommand != null)
            {
                _createLOICommand.RaiseCanExecuteChanged();
            }
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            if (_crewExperienceMatrixCommand != null)
            {
                _crewExperienceMatrixCommand.RaiseCanExecuteChanged();
            }
            if (_checkComplianceCommand != null)
            {
                _checkComplianceCommand.RaiseCanExecuteChanged();
            }
            if (_addCrewTaskCommand != null)
            {
                _addCrewTaskCommand.RaiseCanExecuteChanged();
            }
            if (_selectDocumentsCommand != null)
            {
                _selectDocumentsCommand.RaiseCanExecuteChanged();
            }
            if (_crewCellSelectionCommand != null)
            {
                _crewCellSelectionCommand.RaiseCanExecuteChanged();
            }
            if (_checkComplianceCommand != null)
            {
                _checkComplianceCommand.RaiseCanExecuteChanged();
            }
            if (_createWagesContractCommand != null)
            {
                _createWagesContractCommand.RaiseCanExecuteChanged();
            }
            if (_editCrewRecruitedStatusCommand != null)
            {
                _editCrewRecruitedStatusCommand.RaiseCanExecuteChanged();
            }
            if (_addNotificationCommand != null)
            {
                _addNotificationCommand.RaiseCanExecuteChanged();
            }
            if (_addToCentralisedRequestCommand != null)
            {
                _addToCentralisedRequestCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Reacts only to changes for the vessel currently loaded. It then re-fetches the vacancy
        /// for _prevSelectedBerthId using the current token.
        /// </summary>
        private async void OnRecruitmentRequestStatusUpdated(EntityChangedMessage<CrewRequirementMainViewModel> message)
        {
            if (message?.Entity != null && Equals(message.Entity.VesselId, _vesselId))
            {
                await FetchSelectedVacancyDetailsAsync(_prevSelectedBerthId, GetCurrentCancellationToken());
            }
        }
        /// <summary>
        /// Marks the recruitment status as updated and starts the search reload without awaiting
        /// it. The handler returns at once, and the search runs under the current token.
        /// </summary>
        private void OnEditRecruitmentStatusFromPlanReliever(RecruitedCandidateDetailRequest message)
        {
            isRecruitmentStatusUpdated = true;
            _ = GetCrewSearchResultList(GetCurrentCancellationToken());

        }
        /// <summary>
        /// The assignment is skipped when no slot is selected.
        /// </summary>
        private void ClearSlotsSelection()
        {
            if (SelectedTBASlot != null)
            {
                SelectedTBASlot = null;
            }
        }


    }


}
