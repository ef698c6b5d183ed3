/*
 * Keeps the propose screen's planning data in step with the selected vacancy and with edits made
 * elsewhere. Refresh, cancel and most entity-changed message handlers end in
 * FetchPlanningDetailsAsync or FetchSelectedVacancyDetailsAsync for the current vacancy or
 * parameter id. Each remote call raises the busy indicator with AddIsBusy and lowers it with
 * RemoveIsBusy in a finally block. A cancelled call is swallowed, so the result stays null and the
 * callers' null checks skip the follow-up work. Several handlers set _skipPlanForSlots just before
 * reloading or navigating away. The Can* methods gate commands on the search tab, the selected
 * vacancy and the lock flags of the selected planned crew.
 */
#region Packages

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Ribbon;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using CrewServicePlannedDetail = EvraTo.Contracts.Custom.Crew.CrewServicePlannedDetail;

#endregion 

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fetches training booking events for the given crew ids. It returns null when the request
        /// is cancelled, so callers must handle null as well as an empty list.
        /// </summary>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTraingingRecords(List<string> crewIds, CancellationToken token)
        {
            var trainingRecords = (List<SeafarerCalenderEventDetailsResponse>)null;
            // This is paired with RemoveIsBusy in finally, so the busy raise is undone on success,
            // on cancellation and on any other exception.
            AddIsBusy();
            try
            {
                trainingRecords = await VMService.DataService.CrewNotificationService
                           
                                .GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest() { CrewIds = crewIds });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Still null here if the await threw OperationCanceledException.
            return trainingRecords;
        }

        /// <summary>
        /// Formats as a two-digit day, abbreviated month name and four-digit year, using the
        /// current culture's month names. A null date gives null, not an empty string.
        /// </summary>
        private string GetCrewServiceFormatedDate(DateTime? serviceDate)
        {
            return serviceDate.HasValue ? serviceDate.Value.ToString("dd MMM yyyy") : null;
        }

        /// <summary>
        /// Wraps one planned detail in a row view model for the non-slot planning list. The sign-on
        /// travel target cost comes from the first _crewServiceDetails entry with the same
        /// ServiceId. It stays null when that list is null or has no match.
        /// </summary>
        private CrewServicePlannedDetailViewModel GetPlanningDetailVM(CrewServicePlannedDetail plannedDetail)
        {
            decimal? travelCost = null;
            if (_crewServiceDetails != null)
            {
                var matchingDetails = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == plannedDetail.ServiceId);
                if (matchingDetails != null)
                {
                    travelCost = matchingDetails.SignOnTravelTargetCost;
                }
            }

            // Each row is given the result of _attributeList.GetClone() rather than the shared
            // list itself. The row also gets the callbacks this view model uses to react to
            // overlap and planning status changes.
            var vm = new CrewServicePlannedDetailViewModel(plannedDetail, NavigationContext, SetAllOverlapPlanningFlag, OnPlanningStatusChanged, isSlotView: false, isRetrieveContractDetails: false, attributeList: _attributeList.GetClone())
            {
                ExternalChanges = RaiseCommandChanges,
                CrewTravelTargetCost = travelCost,
            };

            // Dispute status is resolved only when the user may access disputes or is a cell
            // manager. A null IsUserIsCellManager is treated as false.
            if (SelectedVacancy != null && (SelectedVacancy.CanAccessDisputeStatus == true || SelectedVacancy.IsUserIsCellManager == true))
            {
                // Both flags are copied before GetPlanningStatus is called so the row's status
                // lookup sees them.
                vm.CanAccessDisputeStatus = SelectedVacancy.CanAccessDisputeStatus;
                vm.IsUserIsCellManager = SelectedVacancy.IsUserIsCellManager;
                vm.GetPlanningStatus();
            }

            // This runs after the dispute-status block, so for an expired berth it is the last
            // status call made on the row.
            if (SelectedVacancy != null && SelectedVacancy.IsBerthExpired == true)
            {
                vm.SetPlanningStatusForExpiredBerth();
            }

            // Slot records get no crew image.
            if (!vm.IsSlotRecord) vm.SetCrewImage();

            return vm;
        }

        /// <summary>
        /// Loads planning in a fixed order: pre-population (optional), then the planning tab
        /// drop-down data, then the planning details for the berth id. Callers that keep the
        /// current pre-populated values pass false.
        /// </summary>
        private async Task FetchPlanningDetailsAsync(string svlId, CancellationToken token, bool isFillPrePopulate = true)
        {
            if (isFillPrePopulate)
            {
                FillPrePopulate();
            }

            await FetchPlanningTabDropDownDataAsync(token);

            await ExecuteGetPlanningDetails(svlId, token);
        }

        /// <summary>
        /// Discards edits by reloading planning for the selected vacancy, then clears the dirty
        /// flag.
        /// </summary>
        private void Cancel()
        {
            if (SelectedVacancy != null)
            {
                // The fetch is not awaited. Control returns at its first await, so
                // _skipPlanForSlots is set and the dirty flag is cleared while loading may still
                // be running.
                FetchPlanningDetailsAsync(SelectedVacancy.SvlId, GetCurrentCancellationToken());
                _skipPlanForSlots = true;
            }

            NavigationContext.ClearIsDirty();
        }

        private void RefreshPage()
        {
            if (SelectedVacancy != null)
            {
                // Not awaited; the command returns once the refresh reaches its first await.
                RefreshPageAsync();
            }
        }

        /// <summary>
        /// Clears any dirty state first, so a later navigation check does not treat the reloaded
        /// data as unsaved changes.
        /// </summary>
        private async Task RefreshPageAsync()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            // The flag is true for every next plan type except Slot. For example, Slot gives false
            // and any other value gives true.
            _skipPlanForSlots = NextPlanType != NextPlanType.Slot;
            await FetchPlanningDetailsAsync(SelectedVacancy.SvlId, GetCurrentCancellationToken());
            // Runs only after the reload completes, so the joining date logic works on the fresh
            // planning rows.
            OnJoiningDateTypeChanged();
        }

        /// <summary>
        /// Refresh is disabled on the search tab and otherwise needs a selected vacancy.
        /// </summary>
        private bool CanRefreshPage()
        {
            return IsSearchTabSelected ? false : SelectedVacancy != null;
        }

        private void ReliefHistory()
        {
            // CanReliefHistory guards both VesselDetails and SelectedVacancy, which this call
            // dereferences.
            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListReliefHistory(NavigationContext, VesselDetails.VesselName, SelectedVacancy.Rank, SelectedVacancy.SvlId);
        }

        private bool CanReliefHistory()
        {
            return VesselDetails != null && SelectedVacancy != null;
        }

        /// <summary>
        /// Closes the reason dialog only when the selected row validates. On a failed validation
        /// the dialog stays open so the user can complete it.
        /// </summary>
        private void SaveReason()
        {
            if (SelectedPlannedCrew != null)
            {
                var isValid = SelectedPlannedCrew.Validate();
                if (isValid)
                {
                    IsReasonDialogVisible = false;
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Cancelling the reason dialog restores the row's initial planning status and clears the
        /// rejection reason and released sub-status. The dialog then closes whether or not a row is
        /// selected.
        /// </summary>
        private void CloseReason()
        {
            if (SelectedPlannedCrew != null)
            {
                SelectedPlannedCrew.UpdatePlanningStatusIdInternally(SelectedPlannedCrew.InitialPlanningStatusId);
                SelectedPlannedCrew.RejectionReason = null;
                SelectedPlannedCrew.SelectedReleasedSubStatus = null;
            }

            IsReasonDialogVisible = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reloads the vacancy details only when planned rows exist, the changed entity belongs to
        /// this screen's vessel, and a non-blank berth id is known. Changes for other vessels are
        /// ignored.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<Contracts.Custom.Crew.CrewChangeDetail> message)
        {
            if (PlannedCrewList != null && PlannedCrewList.Any() && message.Entity != null && message.Entity.VesselId.Equals(_vesselId) && _currentParameter != null && !string.IsNullOrWhiteSpace(_currentParameter.SvlId))
            {
                // Not awaited, so the message handler returns before the reload finishes.
                FetchSelectedVacancyDetailsAsync(_currentParameter.SvlId, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Resolves the mobilisation cell for a planned crew row through three chained lookups:
        /// service detail, then crew personal details, then crew pool. Any null or cancelled step
        /// ends the chain silently. A blank crewPoolId instead reverts the matching rows and warns
        /// the user. Being async void, its exceptions other than cancellation are not observed by
        /// the caller.
        /// </summary>
        private async void UpdateRelieverDetails(string serviceId, string crewPoolId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                if (!string.IsNullOrWhiteSpace(crewPoolId))
                {
                    var serviceDetailEntity = (CrewServiceDetailsEntity)null;

                    AddIsBusy();

                    try
                    {
                        serviceDetailEntity = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, serviceId);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (serviceDetailEntity != null)
                    {
                        // The crew id comes from the service record, not from the row, so every
                        // planned row for that crew is updated below.
                        string crewId = serviceDetailEntity.CrwId;

                        var crewPersonalDetailEntity = (CrewPersonalDetailsEntityResponse)null;

                        AddIsBusy();

                        try
                        {
                            crewPersonalDetailEntity = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalDetailById(token, crewId);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // Without personal details there is no crew pool id to look up, so the
                        // method stops here.
                        if (crewPersonalDetailEntity == null)
                        {
                            return;
                        }

                        var data = (Contracts.Custom.Crew.CrewPoolDetail)null;

                        AddIsBusy();

                        try
                        {
                            data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolDetail(crewPersonalDetailEntity.CplId, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }


                        // A pool with a blank description is treated as not found, and the rows
                        // keep their current cell values.
                        if (data != null && !string.IsNullOrWhiteSpace(data.CrewPoolDescription))
                        {
                            if (PlannedCrewList != null)
                            {
                                if (PlannedCrewList.Any())
                                {
                                    // ToList copies the matches first, so setting the row
                                    // properties cannot disturb the enumeration of
                                    // PlannedCrewList.
                                    PlannedCrewList.Where(x => x.CrewId == crewId).ToList().ForEach(row =>
                                    {
                                        row.MobilisationCellDescription = data.CrewPoolDescription;
                                        row.MobilisationCellManager = data.ManagerName;
                                    });
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a mobilisation cell, every row of this service goes back to its
                    // initial planning status before the warning is shown.
                    PlannedCrewList.Where(x => x.ServiceId == serviceId).ToList().ForEach(row =>
                    {
                        row.PlanningStatusId = row.InitialPlanningStatusId;
                    });

                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.");
                }
            }
        }

        /// <summary>
        /// Opens the contract start view for the selected planned row on the contract tab of its
        /// bio-data. Switching tabs or closing the view returns to this crew.
        /// </summary>
        private void ShowContract()
        {
            if (!IsSearchTabSelected && SelectedPlannedCrew != null)
            {
                // This is set before navigating away, so a later reload skips slot planning unless
                // the next plan type is Slot.
                _skipPlanForSlots = NextPlanType != NextPlanType.Slot;

                var workingListParameter = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = SelectedPlannedCrew.CrewId,
                    CrewForeName = SelectedPlannedCrew.CrewFirstName,
                    CrewSurName = SelectedPlannedCrew.CrewLastName,
                    TabToBeSelected = CrewBioDataTab.ContAdd,
                    SubTabToBeSelected = CrewBioDataSubTab.Contract,
                };

                VMService.ModuleNavigationService.Crew
                    .CrewingNavigateContractStartView(SelectedPlannedCrew.CrewId, SelectedPlannedCrew.VesselId, SelectedPlannedCrew.ServiceId, SelectedPlannedCrew.CrewContractId,
                        isPermanentContract: SelectedPlannedCrew.IsPermanentContract, additionalData: workingListParameter);
            }
        }

        private bool CanShowContract()
        {
            // Contract access needs the planned tab, a non-slot row and a row whose lock is not
            // visible.
            return IsSearchTabSelected ? false : SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord && SelectedPlannedCrew != null && SelectedPlannedCrew.IsLockVisible == false;
        }

        /// <summary>
        /// Only messages raised from this navigation context trigger a refresh. Updates from other
        /// open screens are ignored.
        /// </summary>
        private void CrewLOIDetailUpdated(EntityChangedMessage<CrewLOIDetailViewModel> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                RefreshDetailOnNANUpdate();
            }
        }

        /// <summary>
        /// Reloads the vacancy only when both vessel and berth ids are known for the current
        /// parameter.
        /// </summary>
        private async Task RefreshDetailOnNANUpdate()
        {
            if (_currentParameter != null && !string.IsNullOrWhiteSpace(_currentParameter.VesselId) && !string.IsNullOrWhiteSpace(_currentParameter.SvlId))
            {
                await FetchSelectedVacancyDetailsAsync(_currentParameter.SvlId, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Only Update messages are handled, and only while a vacancy is selected. Inserts and
        /// deletes do not reload planning.
        /// </summary>
        private void CrewContractDetailsUpdated(EntityChangedMessage<Contracts.DtoClasses.CrewContractDetailMain> message)
        {
            if (message != null && message.ChangeType == ChangeTypes.Update)
            {
                if (SelectedVacancy != null)
                {
                    CrewContractDetailsUpdatedAsync(message);
                }
            }
        }

        private async Task CrewContractDetailsUpdatedAsync(EntityChangedMessage<Contracts.DtoClasses.CrewContractDetailMain> message)
        {
            await FetchPlanningDetailsAsync(SelectedVacancy.SvlId, GetCurrentCancellationToken());
        }

        /// <summary>
        /// Reloads planning after a planned reliever changes, then re-applies the joining date
        /// logic, as RefreshPageAsync does.
        /// </summary>
        private void GetUpdatedPlanRelievers(EntityChangedMessage<CrewServicePlannedDetailViewModel> message)
        {
            if (SelectedVacancy != null)
            {
                GetUpdatedPlanRelieversAsync(message);
            }
        }

        private async Task GetUpdatedPlanRelieversAsync(EntityChangedMessage<CrewServicePlannedDetailViewModel> message)
        {
            await FetchPlanningDetailsAsync(SelectedVacancy.SvlId, GetCurrentCancellationToken());
            OnJoiningDateTypeChanged();
        }

        /// <summary>
        /// Opens the experience matrix for the selected vacancy. It first clears any previously
        /// selected crew identifier and then adds the crew picked in the search results, if any.
        /// The selected TBA slot's entity is passed only when one is set.
        /// </summary>
        private void GetExperienceMatrix()
        {
            if (VesselDetails != null && SelectedVacancy != null)
            {
                RemoveSelectedCrewIdentifier();

                AddSearchedCrewToExperienceMatrix();
                _skipPlanForSlots = NextPlanType != NextPlanType.Slot;

                var crewDetail = GetCrewListDetailFromSelectedVacancy();

                if (SelectedTBASlot != null && SelectedTBASlot.Entity != null)
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateExperienceMatrixDialogView(NavigationContext, VesselDetails.VesselId, VesselDetails.VesselName, crewDetail, true, SelectedTBASlot.Entity);
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateExperienceMatrixDialogView(NavigationContext, VesselDetails.VesselId, VesselDetails.VesselName, crewDetail, true);
                }
            }
        }

        /// <summary>
        /// Builds the vacancy summary that the experience matrix dialog receives. It returns null
        /// with no vacancy. IsUserHavePlanningCellAccess is false when there is no current
        /// parameter.
        /// </summary>
        private CrewListDetail GetCrewListDetailFromSelectedVacancy()
        {
            return SelectedVacancy == null ? null : new CrewListDetail
            {
                SvlId = SelectedVacancy.SvlId,
                VesselId = SelectedVacancy.VesselId,
                VesselType = SelectedVacancy.VesselType,
                RankId = SelectedVacancy.RankId,
                RankCategoryId = SelectedVacancy.RankCategoryId,
                CrewDueRelief = SelectedVacancy.CrewDueRelief,
                ContractDays = SelectedVacancy.ContractDays,
                ContractLengthUnits = SelectedVacancy.ContractLengthUnits,
                DepartmentName = SelectedVacancy.DepartmentName,
                IsBerthExpired = SelectedVacancy.IsBerthExpired,

                CrewId = SelectedVacancy.CrewId,
                CrewServiceId = SelectedVacancy.CrewServiceId,
                IsUserHavePlanningCellAccess = _currentParameter != null && _currentParameter.IsUserHavePlanningCellAccess,
            };
        }

        private void RemoveSelectedCrewIdentifier()
        {
            CrewIdentifierCache.RemoveSelectedCrewIdentifier();
        }

        private void AddSearchedCrewToExperienceMatrix()
        {
            if (_selectedCrewSearchResultWithPlanning != null)
            {
                CrewIdentifierCache.AddCrewIdentifierWithoutAlert(_selectedCrewSearchResultWithPlanning.CrewId);
            }
        }

        /// <summary>
        /// Needs vessel details and a selected vacancy. On the planned tab, a selected row whose
        /// lock is visible also disables it; with no row selected, only the first condition
        /// applies.
        /// </summary>
        private bool CanGetExperienceMatrix()
        {
            var l_canGetExperienceMatrix = VesselDetails != null && SelectedVacancy != null;

            if (_isSearchTabSelected)
            {
                return l_canGetExperienceMatrix;
            }
            else
            {
                if (SelectedPlannedCrew != null)
                {
                    return l_canGetExperienceMatrix && SelectedPlannedCrew.IsLockVisible == false;
                }
                else return l_canGetExperienceMatrix;
            }
        }

        /// <summary>
        /// On the search tab a selected search result with an entity is required. On the planned
        /// tab the row must be a non-slot record and unlocked in both the lock and TBA sense.
        /// </summary>
        private bool CanAddCrewTask()
        {
            if (IsSearchTabSelected)
            {
                return CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null;
            }
            else
            {
                return SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord && SelectedPlannedCrew.IsLockVisible == false && SelectedPlannedCrew.IsTBALocked == false;
            }
        }

        private void AddCrewTask()
        {
            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null)
                {
                    VMService.ModuleNavigationService.Crew
                        .CrewingNavigateAddEditCrewTaskDialogView(NavigationContext, SelectedCrewSearchResultWithPlanning.Entity.CrewId);
                }
            }
            else if (SelectedPlannedCrew != null)
            {
                VMService.ModuleNavigationService.Crew
                    .CrewingNavigateAddEditCrewTaskDialogView(NavigationContext, SelectedPlannedCrew.Entity.CrewId);
            }
        }

        /// <summary>
        /// Loads restriction types once. If the fetch is cancelled or returns nothing, the list
        /// stays null and the next call tries again.
        /// </summary>
        private async Task FetchPlanRestrictedTypeListAsync(CancellationToken token)
        {
            if (PlanRestrictedTypeList == null)
            {
                var data = (List<TableAttribute>)null;

                AddIsBusy();

                try
                {
                    data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.CrwRestrictionType.GetCachedKey(), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Any())
                {
                    // The attribute's bit value becomes the lookup identifier as a string. For
                    // example, a bit value of 4 gives the identifier "4".
                    PlanRestrictedTypeList = data.Select(x => new Lookup { Identifier = x.BitValue.ToString(), Description = x.AttributeDescription }).ToList();
                }
            }
        }

        /// <summary>
        /// Fills the technical fleet drop-down once. The collection is created before the fetch, so
        /// after a cancelled or empty fetch it remains empty but non-null, and later calls do not
        /// fetch again.
        /// </summary>
        public async Task FetchTechnicalFleetsAsync(CancellationToken token)
        {
            if (TechnicalFleets == null)
            {
                TechnicalFleets = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);

                var technicalFleet = (List<Contracts.Custom.CMPDashboard.CMPTechnicalOfficeFleetDetail>)null;

                AddIsBusy();

                try
                {
                    technicalFleet = await VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (technicalFleet != null && technicalFleet.Any())
                {                    
                    List<Contracts.Custom.CMPDashboard.CMPTechnicalOfficeFleetDetail> fleets = new List<Contracts.Custom.CMPDashboard.CMPTechnicalOfficeFleetDetail>();
                    // Entries without a fleet id are dropped, so office-only rows never appear as
                    // selectable fleets.
                    fleets.AddRange(technicalFleet.Where(x => !string.IsNullOrWhiteSpace(x.FleetId)).ToList());

                    if (fleets != null && fleets.Any())
                    {
                        // Each item calls SetCrewTechnicalFleetsSelected when its selection
                        // changes.
                        TechnicalFleets.AddRange(fleets.Select(x => new SearchableDropDownItem(SetCrewTechnicalFleetsSelected)
                        {
                            Description = x.FleetDescription,
                            Identifier = x.FleetId,
                        }

                        ).ToList());
                    }
                }
            }
        }

        private async Task SetCrewClientUserMappingAsync(CancellationToken token)
        {
            // The mapping is cleared first, so a failed fetch never leaves the previous user's
            // clients in place.
            this.CrewClientUserMapping = null;

            AddIsBusy();

            try
            {
               this.CrewClientUserMapping = await VMService.DataService.CrewingDataserviceAPI.GetCrewClientUserMapping(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            this.CrewClientUserMapping = (this._crewClientUserMapping?? new List<Lookup>());
            // Client descriptions are joined with commas, so two mappings described A and B give
            // "A,B". An empty mapping gives an empty string.
            this.UserClientsStringFormatted =  (this.CrewClientUserMapping != null && this.CrewClientUserMapping.Any() ? string.Join(",", this.CrewClientUserMapping?.Select(x => x.Description).ToList()) : string.Empty);
        }

        /// <summary>
        /// Reloads the selected berth when budgeted crew rows are inserted. It acts only when one
        /// inserted row has the selected berth id and the first row's vessel matches the current
        /// vessel.
        /// </summary>
        private async void RefreshDetails(EntityChangedMessage<List<EvraTo.Framework.Common.Module.ViewModelBase.BudgetedCrewListDetailViewModel>> message)
        {
            
            if (message != null && message.ChangeType == ChangeTypes.Insert)
            {
                if (message.Entity != null && message.Entity.Any() && message.Entity.Any(x => x.SvlId == SelectedBerthId) && VesselDetails != null && VesselDetails.VesselId == message.Entity.First().VesselId)
                {
                    await FetchSelectedVacancyDetailsAsync(SelectedBerthId, GetCurrentCancellationToken());
                }
            }
        }
    }
}
