/*
 * Handles crew list tab actions and loads the tab's crew list. The actions are cancelling a
 * reliever booking, planning a reliever, opening onboard-record, contact and CV screens, and
 * adding crews or relievers to the default working list. Most actions act on
 * CrewListDetailViewModelSelected or on SelectedBerths, and are gated by matching Can… methods
 * that need exactly one selected berth with an unlocked crew. The data calls share one
 * cancellation token: ReleaseCurrentCancelationToken is called before
 * CreateCurrentCancelationToken, so starting a new call cancels the pending one. Busy state is
 * raised with AddIsBusy and lowered with RemoveIsBusy in finally blocks, so cancelled or failed
 * calls still lower it.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Messaging;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Asks for confirmation, then starts DeleteTravelDetailAsync without awaiting it, so the
        /// dialog callback returns at once.
        /// </summary>
        private void CancelRelieverBookTicket()
        {
            if (CanCancelRelieverBookTicket())
            {
                // Cancels any data call still running on the shared token before the dialog opens.
                ReleaseCurrentCancelationToken();
                var dialogParameters = new EvraTo.Framework.Common.Model.DialogParameters
                {
                    Content = "Are you sure you want to cancel a booking?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate (bool? isConfirmed)
                    {
                        // isConfirmed is a nullable bool, so a dialog closed without an answer
                        // counts as No.
                        if (isConfirmed == true)
                        {
                            // The travel id is read from the row selected when the dialog closes,
                            // not when it opened.
                            var action = DeleteTravelDetailAsync(CrewListDetailViewModelSelected.RelieverTravelId, CreateCurrentCancelationToken());
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }
        private async Task DeleteTravelDetailAsync(string travelId, CancellationToken token)
        {
            // The result is local; a cancelled request returns before it is reported.
            bool IsSuccessful = true;
            // AddIsBusy is paired with the RemoveIsBusy in finally, so the busy indicator is
            // lowered on success, on cancellation and on any other exception.
            AddIsBusy();
            try
            {
                IsSuccessful = await VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);
            }
            catch (OperationCanceledException)
            {
                //Task is cancelled due to other save action has been performed, automatically remove the isBusy flag because it will be replace by other task
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // IsSuccessful only stays at its initial true if the call throws nothing and returns
            // true; a false return shows the error alert.
            if (IsSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Booking cancelled successfully.");
                // Reloading the tab with the current Parameter makes the removed booking disappear
                // from the grid.
                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "An error occurred while cancelling a booking.");
            }
        }

        /// <summary>
        /// Runs its guards in order and stops at the first that fails: berth marked
        /// reliever-not-required, no plan access for the selected row's SvlId, and a deleted berth.
        /// After that come the role check, the optimiser lock check and navigation.
        /// </summary>
        private async void PlanReliever()
        {
            if (!CanNavigatePlanReliever())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                return;
            }

            if (CrewListDetailViewModelSelected != null && !CheckUserHasPlanRelieverAccess(CrewListDetailViewModelSelected.SvlId))
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }

            if (CrewListDetailViewModelSelected != null && OnlyOneBerthSelected() && CrewListDetailViewModelSelected.IsBerthDeleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Cannot Plan Reliever for deleted berth.");
                return;
            }

            // Goes on unless all four hold: the user is neither TPA nor client, the restricted-mob
            // control and restriction flags are not both set, a row is selected, and the access
            // check fails. Master planner or planning cell access passes regardless.
            if (!(!IsUserTPAOrClient &&
                !(IsViewMobCellRestrictedBerthNCrewsControl && IsRestrictMobOfficeToAssignedBudgetedBerths)
                    && CrewListDetailViewModelSelected != null && !CheckUserHasPlanRelieverAccess(CrewListDetailViewModelSelected.SvlId)) || CheckIfUserHaveAccessForMasterPlannerOrPlanningCell())
            {
                if (CrewListDetailViewModelSelected?.Entity != null)
                {
                    if (!string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.Entity.SvlId))
                    {
                        // The lock branch below reads _optimisedRecordLockResponse after this
                        // awaited call.
                        await CheckRecordIsLocked(CrewListDetailViewModelSelected.Entity.SvlId);
                    }
                    else
                    {
                        // Clearing the field keeps a lock result left from an earlier row from
                        // blocking a row that has no SvlId.
                        _optimisedRecordLockResponse = null;
                    }

                    // A null response means no optimiser lock, so planning may continue.
                    if (_optimisedRecordLockResponse == null)
                    {
                        var crewEntity = CrewListDetailViewModelSelected.Entity.MapToContract();
                        // Navigation needs the tab to be selected, a mapped contract and exactly
                        // one selected berth; otherwise the user is asked to select a berth.
                        if (IsSelected && crewEntity != null && OnlyOneBerthSelected())
                        {
                            VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, IsFowardPlanningApplicable);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Select a berth to plan reliever");
                        }
                    }
                    else if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                    {
                        string displayAlertMessage = null;
                        // The alert text is picked by RecordType, and each text names the planning
                        // cell and its manager from the lock response.
                        if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                        {
                            displayAlertMessage = $"Seafarer is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                        {
                            displayAlertMessage = $"Berth is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.CrewPromotion)
                        {
                            displayAlertMessage = $"Slot is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
                        }
                        VMService.DialogService.Alert(displayAlertMessage);
                    }
                    else
                    {
                        // Reached for any lock response whose status is not Locked.
                        VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                    }
                }
            }
            else
            {
                // No message is shown to a user who has master planner or planning cell access.
                if (!CheckIfUserHaveAccessForMasterPlannerOrPlanningCell())
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
            }


        }


        /// <summary>
        /// This method provides whether PreviousOnBoard item is running or not when condition true.
        /// </summary>
        /// <returns>true/false</returns>
        private bool CanPreviouslyOnBoard()
        {
            return CrewListDetailViewModelSelected != null && OnlyOneBerthSelected();
        }


        private bool CanUpdateOnboardRecord()
        {
            // Enabled when the selected berth has a crew id, exactly one berth is selected and the
            // crew is not locked for editing. CanAddContact, CanScheduleContact and CanCreateCv
            // apply the same rule.
            return (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId)
                                && OnlyOneBerthSelected()) &&
                                CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible; // Button will display disabled if the Crew is lock for editing - Crew updation
        }

        private void UpdateOnboardRecord()
        {
            // Stored so that GetCrewListDetailsAsync can reselect the row with the same SvlId
            // after the list reloads.
            _previousSelectedItem = this.CrewListDetailViewModelSelected;
            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListUpdateOnboardRecord(this.NavigationContext, CrewListDetailViewModelSelected.Entity.MapToContract());
        }


        private void AddContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, CrewListDetailViewModelSelected.CrewId);
        }

        public bool CanAddContact()
        {
            return (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId)
                                && OnlyOneBerthSelected()
                                && CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible); // Button will display disabled if the Crew is lock for editing - Crew updation
        }

        private void ScheduleContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, CrewListDetailViewModelSelected.CrewId);
        }

        public bool CanScheduleContact()
        {
            return (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId)
                                && OnlyOneBerthSelected()
                                && CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible); // Button will display disabled if the Crew is lock for editing - Crew updation
        }

        private bool CanAddToDefaultWL()
        {

            // True when at least one selected berth has an unlocked crew and no add is running.
            // For three selected berths, one empty and one locked, the remaining one is enough.
            return SelectedBerths != null && SelectedBerths.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible) && !_isCrewAdding;
        }

        private void AddToDefaultWL()
        {

            if (CanAddToDefaultWL())
            {
                var action = AddCrewToWorkingList(true);
            }
        }

        /// <summary>
        /// Sends the selected berths' crews (isOnBoardCrew true) or relievers (false) to the
        /// working list, then notifies other modules and re-enables both add commands.
        /// </summary>
        public async Task AddCrewToWorkingList(bool isOnBoardCrew)
        {
            // The type is fixed to Default, so the null check below always passes.
            CrewWorkingListType? selectedType = CrewWorkingListType.Default;

            if (selectedType != null)
            {
                // Both add commands' CanExecute read this flag, so neither can start a second add
                // while this one runs.
                _isCrewAdding = true;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                var crewWList = new List<SaveCrewWorkingListDetails>();

                if (isOnBoardCrew)
                {
                    // Uses the same filter as CanAddToDefaultWL, so empty or locked berths are
                    // skipped. Three selected berths with one empty and one locked give one entry.
                    SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible).ToList().ForEach(crew =>
                    {
                        // WktId is the cached key of the Default working list type.
                        crewWList.Add(new SaveCrewWorkingListDetails { CrwId = crew.CrewId, WktId = ((CrewWorkingListType)selectedType).GetCachedKey() });
                    });
                }
                else
                {
                    SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.RelieverId) && !x.IsCrewRelieverLockVisible).ToList().ForEach(crew =>
                    {
                        crewWList.Add(new SaveCrewWorkingListDetails { CrwId = crew.RelieverId, WktId = ((CrewWorkingListType)selectedType).GetCachedKey() });
                    });
                }

                bool IsAdded = false;

                try
                {
                    // IsAdded stays false when the call is cancelled, so no success message or
                    // change notification follows.
                    IsAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException)
                {
                    //Task is cancelled due to other save action has been performed, automatically remove the isBusy flag because it will be replace by other task
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (IsAdded)
                {
                    //To update other modules
                    Messenger.Default.Send<EntityChangedMessage<CrewWorkingList>>(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew(s) added to the Working List.");
                }
                // Resetting the flag and raising CanExecuteChanged lets the UI re-enable both add
                // buttons.
                _isCrewAdding = false;
                AddToWorkingListCommand.RaiseCanExecuteChanged();
                AddRelieverToWorkingListCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanAddRelieverToDefaultWL()
        {
            // Reliever counterpart of CanAddToDefaultWL; it checks RelieverId and the reliever
            // lock flag instead of the crew ones.
            return SelectedBerths != null && SelectedBerths.Any(x => !string.IsNullOrWhiteSpace(x.RelieverId) && !x.IsCrewRelieverLockVisible) && !_isCrewAdding;
        }

        private void AddRelieverToDefaultWL()
        {
            if (CanAddRelieverToDefaultWL())
            {
                var action = AddCrewToWorkingList(false);
            }
        }

        private void CreateCv()
        {
            // Uses Entity.CrewId, while CanCreateCv checks the wrapper's CrewId.
            if (CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.Entity != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(this.CrewListDetailViewModelSelected.Entity.CrewId, NavigationContext);
            }
        }

        private bool CanCreateCv()
        {
            return (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId)
                                && OnlyOneBerthSelected()
                                && CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible); // Button will display disabled if the Crew is lock for editing - Crew updation
        }

        /// <summary>
        /// Builds the request filters from the tab's selections, fetches all pages of the crew
        /// list, stamps each row with the vessel summary and passes the rows to
        /// ProcessCrewListValidations.
        /// </summary>
        private async Task<List<CrewListDetailViewModel>> FetchCrewListDetailListAsync(CancellationToken token, List<string> berthIds = null, string targetBerthId = null)
        {
            if (CrewListRequest != null && CrewListRequest.Entity != null)
            {
                // The historical flag follows whether the date filter is shown.
                CrewListRequest.IsHistorical = this.IsShowDateFilter;

                // Null means no department filter. It is null when the list is null, when a
                // selected item has a blank Identifier, or when no item with an Identifier is
                // selected. With items blank, D1 and D2 and only D2 selected, the filter is [D2];
                // if the blank item is also selected, it is null.
                CrewListRequest.Entity.DepartmentIdList = DepartmentList == null || DepartmentList.Any(x => string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true) || !DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true) ? null : DepartmentList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true).Select(x => x.Identifier).ToList();
                // Same rule as the department filter, applied to rank categories.
                CrewListRequest.Entity.RankCategoryIdList = RankCategoryList == null || RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true) || !RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true) ? null : RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected == true).Select(x => x.Identifier).ToList();

                // Replaces any berth list from an earlier call; with the default null, no berth
                // filter is sent.
                CrewListRequest.Entity.BerthIdList = berthIds;

                if (CrewListRequest.Entity.BerthIdList != null && !string.IsNullOrWhiteSpace(targetBerthId))
                {
                    // targetBerthId is added to the caller's own list, and only when a list was
                    // passed.
                    CrewListRequest.Entity.BerthIdList.Add(targetBerthId);
                }
            }

            _data = null;
            // Each page request asks for 2000 items, and the token is passed to every page call
            // through the lambda.
            CrewListRequest.Entity.PageSize = 2000;
            _data = await SharedFunctions.GetTotalItemsFromPagedAPIAsync(CrewListRequest.Entity, req => VMService.DataService.SSCrewingAPI.GetCrewListPaged(req, token));


            if (_data != null && _data.Any() && _vesselSummaryDetails != null)
            {
                _data.ForEach(x =>
                {
                    // Blank vessel id or name values become null on every row.
                    x.VesselId = !string.IsNullOrWhiteSpace(_vesselSummaryDetails.VesselId) ? _vesselSummaryDetails.VesselId : null;
                    x.VesselName = !string.IsNullOrWhiteSpace(_vesselSummaryDetails.VesselName) ? _vesselSummaryDetails.VesselName : null;
                });

                return ProcessCrewListValidations(_data);
            }

            // An empty list is returned when no rows came back, and also when rows came back but
            // _vesselSummaryDetails is null.
            return new List<CrewListDetailViewModel>();
        }


        /// <summary>
        /// Reloads the grid: it clears selection and rows, fetches, wires row callbacks, then
        /// restores selection and recomputes the onboard count and summary flags.
        /// </summary>
        private async Task GetCrewListDetailsAsync(CancellationToken token)
        {
            if (SelectedBerths != null)
            {
                // Clearing the selection and resetting the collection before the fetch leaves the
                // grid empty while data loads.
                SelectedBerths.Clear();
            }
            // IsInitialLoad stays false for the whole reload and is set back to true at the end.
            IsInitialLoad = false;

            if (CrewListDetailsCollection == null)
            {
                CrewListDetailsCollection = new SpecialisedObservableCollection<CrewListDetailViewModel>(NavigationContext);
            }
            
            if (CrewListDetailsCollection != null)
            {
                CrewListDetailsCollection.Reset();
            }

            List<CrewListDetailViewModel> result = null;
            AddIsBusy();
            try
            {
                result = await FetchCrewListDetailListAsync(token);
            }
            catch (OperationCanceledException)
            {
                //Task is cancelled due to other save action has been performed, automatically remove the isBusy flag because it will be replace by other task
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a cancelled fetch, result is null, so no rows are added, but selection, counts
            // and flags are still recomputed on the empty collection.
            if (CrewListDetailsCollection != null && result != null && result.Any())
            {
                result.ForEach(x =>
                {
                    // Each row gets callbacks into this tab for the LOI status dialog and for
                    // saving reliever notes.
                    x.OpenLOIStatus = new Action<CrewListDetailViewModel>(OpenLOIStatusDialog);
                    x.OnSaveRelieverNotesRequested = new Action<string, string>(SaveRelieverNotes);
                });
                CrewListDetailsCollection.AddRange(result);
                UpdateCanShowLastSyncDate();
            }

            // Runs after the rows are added so the inner plan reliever commands exist for them.
            InitPlanRelieverCommandForInnerList();

            if (_previousSelectedItem != null && CrewListDetailsCollection != null)
            {
                // Matches on SvlId; a blank stored SvlId matches no row, so the first row is
                // selected instead.
                var previousItem = CrewListDetailsCollection.FirstOrDefault(x => !string.IsNullOrEmpty(_previousSelectedItem.SvlId) && x.SvlId == _previousSelectedItem.SvlId);

                CrewListDetailViewModelSelected = (previousItem == null ? CrewListDetailsCollection.FirstOrDefault() : previousItem);
            }
            else
            {
                CrewListDetailViewModelSelected = CrewListDetailsCollection != null ? CrewListDetailsCollection.FirstOrDefault() : null;
            }

            // Only rows with a crew first name count as onboard; 20 rows with 17 named crews give
            // 17.
            OnboardCrewCount = CrewListDetailsCollection != null
                           ? CrewListDetailsCollection
                           .Count(x => !string.IsNullOrWhiteSpace(x.CrewFirstName))
                             : 0;

            // Called after OnboardCrewCount is set so the colour reflects the new count.
            SetOnBoerdCrewCoutColor();

            // The TORVALIX summary is shown only when some row has both a reliever service id and an
            // TORVALIX status id.
            IsTORVALIXSummaryVisible = CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => !string.IsNullOrWhiteSpace(x.RelieverServiceId) && !string.IsNullOrWhiteSpace(x.TORVALIXStatusId));

            IsInitialLoad = true;
        }
    }
}
