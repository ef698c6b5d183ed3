/*
 * Handles the actions a user can run on crew in a lineup: opening dialogs for notifications,
 * contacts, CV, bio data and portage contracts, copying agent or crew details to the clipboard,
 * adding crew to working lists, and cancelling the lineup. Most handlers read the selection
 * through GetSelectedLineupCrew or LineupCrewRecords.SelectedItems, and most skip crew whose
 * onboard lock is visible. Cancelling first asks the data service whether any crew is already
 * processed, then asks the user to confirm, then saves the lineup as cancelled and puts back the
 * earlier ids if the save fails. Selection and collection changes send a SelectionMessage through
 * the MVVM Light messenger and re-raise command state. Awaited service calls are wrapped in
 * AddIsBusy/RemoveIsBusy and ignore OperationCanceledException.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModel;
using System.Collections.Specialized;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region -Member Methods-

        /// <summary>
        /// Sets the short code and description of each row from its PlanningStatusId. The id is
        /// compared with the key value of six CrewPlanningStatus members. On a match, the short
        /// code is the enum's description and the description is the enum name; for example, a
        /// Joined id gives the description "Joined". A row whose id matches none of the six is left
        /// unchanged.
        /// </summary>
        private void UpdatePlanningStatus(List<LineupCrewDetailViewModel> planingStatusList)
        {
            foreach (var plannning in planingStatusList)
            {
                if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Planned);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.Planned.ToString();
                }
                else if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Joined))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Joined);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.Joined.ToString();
                }
                else if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NotJoined))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.NotJoined);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.NotJoined.ToString();
                }
                else if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Disembarked))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Disembarked);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.Disembarked.ToString();
                }
                else if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Completed))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Completed);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.Completed.ToString();
                }
                else if (plannning.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Recalled))
                {
                    plannning.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Recalled);
                    plannning.PlanningStatusDescription = CrewPlanningStatus.Recalled.ToString();
                }
            }
        }
        /// <summary>
        /// Opens the seafarer notification dialog for the selected crew, passing its id and full
        /// name. Does nothing when no crew is selected. The onboard-lock rule is enforced only by
        /// CanAddNotification.
        /// </summary>
        public void AddNotification()
        {
            LineupCrewDetailViewModel crew = GetSelectedLineupCrew();
            if (crew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(this.NavigationContext, crew.CrewId, null, false, crew.CrewFullName);
            }
        }
        /// <summary>
        /// Bool method to check if  we can show Notification.
        /// </summary>
        /// <returns>Notification Can show or not</returns>
        public bool CanAddNotification()
        {
            LineupCrewDetailViewModel crew = GetSelectedLineupCrew();
            // False when nothing is selected or the crew's onboard lock is visible.
            return crew != null && !crew.IsCrewOnboardLockVisible;
        }
        /// <summary>
        /// When rows are added or removed, the current selection is sent again, tagged with the
        /// navigation context id or an empty string if there is no context. Command state and the
        /// last-sync-date display are then refreshed.
        /// </summary>
        private void LineupCrewRecords_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(GetSelectedLineupCrewDetails(), NavigationContext != null ? NavigationContext.ID : string.Empty));
            RaiseCommandChanges();
            UpdateCanShowLastSyncDate();
        }
        /// <summary>
        /// Any property change on the lineup details re-evaluates commands; CanCancelLineup, for
        /// example, reads LineupId and LineupActive.
        /// </summary>
        private void CrewLineupDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #region - Can Copy Bio log -
        /// <summary>
        /// Builds a CrewWorkingListViewModel that carries only the crew id and names, then opens
        /// the crew summary. The lock flag is passed along rather than used to block navigation.
        /// </summary>
        private void NavigateToBioData()
        {
            LineupCrewDetailViewModel selectedLineupCrew = GetSelectedLineupCrew();
            if (selectedLineupCrew != null && !string.IsNullOrWhiteSpace(selectedLineupCrew.CrewId))
            {
                CrewWorkingListViewModel selectedCrewValues = new CrewWorkingListViewModel(this.NavigationContext, false) { CrewId = selectedLineupCrew.CrewId, CrewForeName = selectedLineupCrew.CrewFirstName, CrewSurName = selectedLineupCrew.CrewLastName };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(selectedCrewValues, selectedLineupCrew.CrewId, this.NavigationContext, selectedLineupCrew.IsCrewOnboardLockVisible);
            }
        }

        /// <summary>
        /// Unlike most predicates here, this one does not exclude locked crew; it requires only a
        /// selection with a non-blank CrewId.
        /// </summary>
        private bool CanNavigateToBioData()
        {
            LineupCrewDetailViewModel selectedLineupCrew = GetSelectedLineupCrew();
            return (selectedLineupCrew != null && !string.IsNullOrWhiteSpace(selectedLineupCrew.CrewId));

        }

        #endregion

        /// <summary>
        /// Sends the same selection message as the collection-changed handler, then refreshes
        /// commands and bound properties.
        /// </summary>
        private void OnIsCrewSelectedChanged()
        {
            Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(GetSelectedLineupCrewDetails(), NavigationContext != null ? NavigationContext.ID : string.Empty));
            RaiseCommandChanges();
            RaisePropertyChange();
        }
        #region - Cancel Lineup Log-

        /// <summary>
        /// Cancelling requires an active lineup with an id and no unsaved edits in the navigation
        /// context, because RemoveLineup saves the whole details entity.
        /// </summary>
        private bool CanCancelLineup()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && CrewLineupDetails != null && CrewLineupDetails.LineupId != null && CrewLineupDetails.LineupActive;
        }
        /// <summary>
        /// Saves the lineup as cancelled. Before the save it sets the lineup id from _lineupId,
        /// sets LineupCancelled, and clears the LineupId of every onsigner and offsigner. If the
        /// save is cancelled or reports that nothing was saved, the finally block restores all of
        /// these values. On success it clears dirty flags and announces the deletion.
        /// </summary>
        private async Task RemoveLineup()
        {
            UpdateAndNotifyResult travelDetails = null;
            CancellationToken token = GetCurrentCancellationToken();
            // The old values are snapshotted first. The crew lists and their ids are copied in the
            // same order, so the restore loops can match them up by index.
            var previousLineupId = CrewLineupDetails.LineupId;
            var previousLineupCancelled = CrewLineupDetails.LineupCancelled;
            var offsigners = CrewLineupDetails.OffsignerList.ToList();
            var offsignerLineupIds = offsigners.Select(x => x.LineupId).ToList();
            var onsigners = CrewLineupDetails.OnsignerList.ToList();
            var onsignerLineupIds = onsigners.Select(x => x.LineupId).ToList();
            // The id sent with the cancellation comes from the _lineupId field, not from the
            // current LineupId.
            CrewLineupDetails.LineupId = _lineupId;
            CrewLineupDetails.LineupCancelled = true;

            //Reset Lineup Id all signoners list
            if (CrewLineupDetails.OffsignerList.Any())
            {
                // ToList copies the list so ForEach can be used. The items are the same objects
                // held in the snapshot lists, so the restore loops reach them.
                CrewLineupDetails.OffsignerList.ToList().ForEach(x => x.LineupId = null);
            }
            if (CrewLineupDetails.OnsignerList.Any())
            {
                CrewLineupDetails.OnsignerList.ToList().ForEach(x => x.LineupId = null);
            }
            AddIsBusy();
            try
            {
                // If the call is cancelled, travelDetails stays null, and the finally block treats
                // that the same as a failed save.
                travelDetails = await VMService.DataService.CrewingDataserviceAPI.SaveLineupDetail(CrewLineupDetails.Entity.MapToContract(), token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                RemoveIsBusy();
                // Put back the pre-cancel state when nothing was saved, so the view keeps showing
                // the lineup as it was.
                if (travelDetails == null || !travelDetails.IsDataSaved)
                {
                    CrewLineupDetails.LineupId = previousLineupId;
                    CrewLineupDetails.LineupCancelled = previousLineupCancelled;
                    for (int i = 0; i < offsigners.Count; i++)
                    {
                        offsigners[i].LineupId = offsignerLineupIds[i];
                    }
                    for (int i = 0; i < onsigners.Count; i++)
                    {
                        onsigners[i].LineupId = onsignerLineupIds[i];
                    }
                }
            }
            // Only a confirmed save clears the crew, context and details dirty flags, resets the
            // port and agent selections, and tells other views the lineup was deleted.
            if (travelDetails != null && travelDetails.IsDataSaved)
            {
                CrewLineupDetails.OffsignerList.ToList().ForEach(x => x.ClearIsDirty());
                CrewLineupDetails.OnsignerList.ToList().ForEach(x => x.ClearIsDirty());
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                Messenger.Default.Send(new EntityChangedMessage<CrewLineupDetail>(new CrewLineupDetail(), ChangeTypes.Deleted, NavigationContext.ID));
                SelectedPort = null;
                SelectedAgent = null;
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! The lineup has been cancelled.");
                CrewLineupDetails.ClearIsDirty();
            }
        }
        /// <summary>
        /// method to cancel lineup from the view.
        /// </summary>
        public async void CancelLineup()
        {
            // Async void, so it can be bound directly as a view action. If any onsigner or
            // offsigner is already processed, only a warning is shown. Otherwise a Yes/No
            // confirmation opens, and the lineup is removed only on Yes.
            if (await IsLineupCrewsProcessedAsync(GetCurrentCancellationToken()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Some of the crew(s) already processed.This Lineup cannot be canceled.");
            }
            else
            {
                DialogParameters dialogParam = new DialogParameters
                {
                    Content = "You are about to cancel this lineup. Would you like to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate (bool? returnValue)
                    {
                        // Equals handles the nullable result, so both No (false) and a dialog
                        // closed without a choice (null) leave the lineup alone.
                        if (Equals(returnValue, true))
                        {
                            // RemoveLineup is started without awaiting it, so the dialog callback
                            // returns at once while the save runs.
                            var task = RemoveLineup();
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParam);
            }

        }
        /// <summary>
        /// Collects the CrewServiceId of each onsigner and offsigner; an empty or missing list
        /// becomes null. The service is asked only when at least one list has entries. For example,
        /// two onsigners and no offsigners send a two-item list and null. With no crew, or on
        /// cancellation, the result is false, and CancelLineup then goes on to the confirmation.
        /// </summary>
        private async Task<bool> IsLineupCrewsProcessedAsync(CancellationToken token)
        {
            bool isLineupCrewsProcessed = false;
            List<string> onsignerList = CrewLineupDetails != null && CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any() ? CrewLineupDetails.OnsignerList.Select(x => x.CrewServiceId).ToList() : null;
            List<string> offsignerList = CrewLineupDetails != null && CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any() ? CrewLineupDetails.OffsignerList.Select(x => x.CrewServiceId).ToList() : null;

            if ((onsignerList != null && onsignerList.Any()) || (offsignerList != null && offsignerList.Any()))
            {
                AddIsBusy();
                try
                {
                    isLineupCrewsProcessed = await VMService.DataService.CrewingDataserviceAPI.IsLineupCrewsProcessed(onsignerList, offsignerList, token);
                }
                catch (OperationCanceledException)
                {
                    // Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return isLineupCrewsProcessed;
        }
        #endregion - Cancel Lineup Log-
        #region - Create CV Log-

        /// <summary>
        /// Opens the create-CV view, passing the whole selected row view model.
        /// </summary>
        private void CreateCv()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            if (linupCrews != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(linupCrews, NavigationContext);
            }
        }

        /// <summary>
        /// Same rule as the other single-crew actions: a selection is needed and the crew must not
        /// be onboard-locked.
        /// </summary>
        private bool CanCreateCv()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            return linupCrews != null && !linupCrews.IsCrewOnboardLockVisible;
        }

        #endregion - Create CV logs - 

        #region - Add to Working List -
        /// <summary>
        /// True when something is selected, no add is already running, and at least one selected
        /// crew has a non-blank id and no onboard lock. The _isCrewAdding check stops a second add
        /// from starting while one is still in progress.
        /// </summary>
        private bool CanAddToDefaultWL()
        {
            return IsAnyLineupCrewSelected() && !_isCrewAdding && LineupCrewRecords.SelectedItems.Any(x => !String.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible);
        }
        /// <summary>
        /// method to add crew in to standard working list.
        /// </summary>
        private void AddToStandardWL()
        {
            if (CanAddToDefaultWL())
            {
                // Not awaited; AddCrewToWorkingList manages _isCrewAdding and the command refresh
                // itself.
                var addTask = AddCrewToWorkingList(CrewWorkingListType.Standard);
            } 
        }
        /// <summary>
        /// method to add crew in to Mobilisation working list
        /// </summary>
        private void AddToMobilisationWL()
        {
            if (CanAddToDefaultWL())
            {                
                var addTask = AddCrewToWorkingList(CrewWorkingListType.Mobilisation);
            }
        }
        #endregion

        #region - Copy Details Menu -
        /// <summary>
        /// Both the company and a selected agent are needed to enable the command, although
        /// CopyAgentDetails itself checks only CompanyDetail.
        /// </summary>
        private bool CanCopyAgentDetails()
        {
            return CompanyDetail != null && SelectedAgent != null;
        }
        private void CopyAgentDetails()
        {
            if (CompanyDetail != null)
            {
                // Copies the company detail together with a snapshot of its contact details.
                ClipboardHelper.CopyToClipboard(CompanyDetail, CompanyContactDetail.ToList());
                VMService.DialogService.AlertOnUI(MessageType.Success, "Agent details have been copied to the clipboard.");
            }
        }
        private bool CanCopyDetailToClipboard()
        {
            // Same selection filter as the working-list predicate, without the in-progress flag.
            return IsAnyLineupCrewSelected() && LineupCrewRecords.SelectedItems.Any(x => !String.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible);
        }
        private void CopyDetailToClipboard()
        {
            if (CanCopyDetailToClipboard())
            {
                var copyTask = CopyToClipboardAsync();
            }           
        }

        /// <summary>
        /// Takes the CrewId of each selected crew that is not onboard-locked, fetches their
        /// critical-document summaries, and copies them to the clipboard. Blank ids are not
        /// filtered here. A null or empty response copies nothing and shows no message.
        /// </summary>
        private async Task CopyToClipboardAsync()
        {
            List<string> selectedCrewIds = LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null ? LineupCrewRecords.SelectedItems.Where(x => !x.IsCrewOnboardLockVisible).Select(lineUp => lineUp.CrewId).ToList() : null;
            if (selectedCrewIds != null && selectedCrewIds.Any())
            {
                var crewDetailList = await GetCrewPersonalDetailsForCopyPDAsync(selectedCrewIds, GetCurrentCancellationToken());
                if (crewDetailList != null && crewDetailList.Any())
                {
                    ClipboardHelper.CopyToClipboard(crewDetailList);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Crew personal details has been copied to the clipboard.");
                }
            }
        }

        /// <summary>
        /// Returns null when the call is cancelled, which CopyToClipboardAsync treats as nothing to
        /// copy.
        /// </summary>
        private async Task<List<CrewCriticalDocumentSummary>> GetCrewPersonalDetailsForCopyPDAsync(List<string> crewIds, CancellationToken token)
        {
            List<CrewCriticalDocumentSummary> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(crewIds, token);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        #endregion

        /// <summary>
        /// A null type does nothing. While the service call runs, _isCrewAdding and the
        /// working-list button flag are set. One SaveCrewWorkingListDetails is built for each
        /// unlocked selected crew, with WktId set to the type's key value. On success, the working
        /// list switches to that type, refreshes its counts, and an Updated message with a null
        /// entity is broadcast.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
        {
            if (selectedType != null)
            {
                _isCrewAdding = true;
                WorkingList.IsWorkingListButtonEnable = true;
                CancellationToken token = GetCurrentCancellationToken();
                List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
                // With no selection, crewWList stays empty and is still sent to the service.
                if (LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any())
                {
                    LineupCrewRecords.SelectedItems.ToList().ForEach(crew =>
                    {
                        if (!crew.IsCrewOnboardLockVisible)
                            crewWList.Add(new SaveCrewWorkingListDetails() { CrwId = crew.CrewId, WktId = EnumsHelper.GetKeyValue(selectedType.Value) });
                    });
                }
                bool isAdded = false;
                try
                {
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException) { }
                // A cancelled call leaves isAdded false, so no count refresh or success message
                // happens.
                if (isAdded == true)
                {
                    try
                    {
                        WorkingList.SelectedWorkingListTypeId = EnumsHelper.GetKeyValue(selectedType.Value);
                        await WorkingList.UpdateWokringListCountAsync(token);
                    }
                    catch (OperationCanceledException) { }
                    Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew(s) added to the Working List.");
                }
                // The flags are reset whether or not the add succeeded. Only
                // AddToStandardWorkingListCommand is told to re-check here.
                WorkingList.IsWorkingListButtonEnable = false;
                _isCrewAdding = false;
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }            
        }

        /// <summary>
        /// Opens the add-contact dialog for the selected crew. Does nothing without a selection;
        /// CanAddContact applies the lock rule.
        /// </summary>
        private void AddContact()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            if (linupCrews != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, linupCrews.CrewId, null, false);
            }
        }
        /// <summary>
        /// Bool method to check if  we can show Contact.
        /// </summary>
        /// <returns>Contact Can show or not</returns>
        public bool CanAddContact()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            return linupCrews != null && !linupCrews.IsCrewOnboardLockVisible;
        }

        /// <summary>
        /// Opens the scheduled-contact editor for the selected crew id. Does nothing without a
        /// selection.
        /// </summary>
        private void ScheduleContact()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            if (linupCrews != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, linupCrews.CrewId);
            }
        }
        /// <summary>
        /// Bool method to check if  we can show Schedule Contact.
        /// </summary>
        /// <returns>Schedule Contact Can show or not</returns>
        public bool CanScheduleContact()
        {
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            return linupCrews != null && !linupCrews.IsCrewOnboardLockVisible;
        }

        /// <summary>
        /// Builds one notification entry for every selected row, including locked ones, with the
        /// name written as "Last, First". The IsCrewOnsigner flag tells the dialog which side of
        /// the lineup the crew belong to.
        /// </summary>
        private void SendTravelNotification()
        {
            List<CrewLineupNotificationDetails> crewLineupNotifications = new List<CrewLineupNotificationDetails>();
            foreach (var row in LineupCrewRecords.SelectedItems)
            {
                crewLineupNotifications.Add(new CrewLineupNotificationDetails()
                {
                    CrewId = row.CrewId,
                    CrewName = row.CrewLastName + ", " + row.CrewFirstName
                });
            }
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineupCrewNotificationDialog(this.NavigationContext, crewLineupNotifications, this.IsCrewOnsigner);
        }
        /// <summary>
        /// Needs only a selection; lock state and crew ids are not checked.
        /// </summary>
        private bool CanSendTravelNotification()
        {
            return IsAnyLineupCrewSelected();
        }

        #region - Display Port age -
        /// <summary>
        /// Opens the contract view for the selected crew using its crew, service and
        /// contract-detail ids and the vessel id. When BerthPlannedRecords is above one, an
        /// informational alert is shown. When the crew id is blank and there are no berth-planned
        /// records, the user is asked to select a crew and nothing opens.
        /// </summary>
        private void ShowPortageContract()
        {
            CrewListDetailViewModel selectedCrew = GetSelectedLineupCrewDetails();
            string crewId = selectedCrew?.CrewId;
            string crewServiceId = selectedCrew?.CrewServiceId;
            string crewContractDetailId = selectedCrew?.CrewContractDetailId;
            if (selectedCrew != null && selectedCrew.BerthPlannedRecords > 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "More than one crew with same joining date. Please select manually.");
            }
            else if ((string.IsNullOrWhiteSpace(crewId) && (selectedCrew != null && selectedCrew.BerthPlannedRecords == 0)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please select a crew.");
                return;
            }
            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewId, this._vesselId, crewServiceId, crewContractDetailId, NavigationContext);
        }

        /// <summary>
        /// Bool method to check if  we can show Portage Contract.
        /// </summary>
        /// <returns>Portage Contract Can show or not</returns>
        public bool CanShowPortageContract()
        {
            // Uses the lineup-row selection and the lock flag, while ShowPortageContract reads the
            // crew-list details view model.
            LineupCrewDetailViewModel linupCrews = GetSelectedLineupCrew();
            return linupCrews != null && !linupCrews.IsCrewOnboardLockVisible;
        }
        #endregion

        #endregion
    }
}
