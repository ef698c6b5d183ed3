/*
 * Handles saving planned crew service records after cancellation, warning about linked records,
 * asking about attachments, saving, and then refreshing the view model. AddCancellationNotes
 * stamps the notes and sub status on recordsToSave and starts SaveServiceRecord. SaveServiceRecord
 * first awaits DisplayAlertCancelledService, then DisplayDocumentDeleteConfirmationMessage for
 * rows whose status is cancelled, released or rejected. It stops if that dialog is closed without
 * an answer; otherwise it saves through the data service, cancels runway notifications for deleted
 * set ids, and on success clears dirty state, broadcasts change messages and reloads vacancy or
 * planning data. Each server call pairs AddIsBusy with RemoveIsBusy in a finally block, and the
 * Can* predicates gate commands on dirty rows and search criteria.
 */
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
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.View.Start.Propose;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// This class contains properties that the ProposeView can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippets to add bindable properties and associated logic to this class
    /// </para>
    /// </summary>
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Adds cancellation notes to the crew service records and saves them.
        /// </summary>
        /// <param name="notes">The cancellation notes to add.</param>
        /// <param name="cancelSubStatus">The reason why record is cancelled.</param>
        private void AddCancellationNotes(string notes, int? cancelSubStatus)
        {
            // Blank or whitespace notes, or a null recordsToSave, leave everything untouched; an
            // empty list still goes on to SaveServiceRecord.
            if (!string.IsNullOrWhiteSpace(notes) && recordsToSave != null)
            {
                // Every row receives the same notes and sub status, including a null sub status.
                recordsToSave.ToList().ForEach(row =>
                {
                    row.RequirementCancelNotes = notes;
                    row.RequirementSubStatus = cancelSubStatus;
                });

                // The returned task is discarded, so this method returns before the alerts,
                // dialogs and save have finished.
                _ = SaveServiceRecord(recordsToSave, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Saves planningDetails, copying the notes onto it only when the user confirms the rank
        /// mismatch dialog.
        /// </summary>
        private void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            // Nothing is saved when the notes are blank or planningDetails is null.
            if (!string.IsNullOrWhiteSpace(notes) && planningDetails != null)
            {
                //TFS-164059
                if (SelectedCrewSearchResultWithPlanning.Entity.Rank != SelectedVacancy.RankId)
                {
                    // The dialog is raised only when the selected crew's rank differs from the
                    // vacancy's RankId; the save then runs inside its callback.
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        (result) => {
                            // The notes and sub status are copied only when the answer is exactly
                            // true; false or a closed dialog (null) skips the copy.
                            if (result != null && result == true)
                            {
                                planningDetails.CancellationNotes = notes;
                                planningDetails.CancelSubStatus = cancelSubStatus;
                            }

                            // The save runs in the callback whatever the answer, so a No or a
                            // closed dialog still saves planningDetails without the new notes.
                            SavePlanningDetail(planningDetails, GetCurrentCancellationToken());
                        }
                    );
                }
                else
                {
                    // When the ranks match, planningDetails is saved without the notes or sub
                    // status being copied onto it.
                    SavePlanningDetail(planningDetails, GetCurrentCancellationToken());
                }                
            }

        }

        /*
            A cancelled crew service record can be linked with a policy/briefing records. 
            Since the cancellation is ignored in "actual crew service" process, once the cancelled crew service is reassigned to the crew, 
            the policy/briefing record will be visible within the crew service. 

            But, the policy/briefing record can not be reassigned to other crew services. Hence user will see a warning message if he tries to reassign the canclled record.
            This is the specified actual requirement as per list item #49842
        */
        public async Task DisplayAlertCancelledService(List<CrewServicePlanned> data, CancellationToken token)
        {
            // Stays null when no ids qualify or the request is cancelled, which suppresses the
            // alert.
            List<CrewPolicyOrBriefingRecordsResponse> response = null;
            List<string> messages = new List<string>();

            List<string> setIds = null;
            // Keeps the CrewServiceId of rows with a non-blank id whose status key is
            // CancelledService, ReleasedService or RejectedService; rows in any other status are
            // ignored.
            if(data != null && data.Any())
                setIds = data.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId) && 
                                            (!string.IsNullOrWhiteSpace(x.PlanningStatusId) && 
                                            (  x.PlanningStatusId == CrewPlanningStatus.CancelledService.GetCachedKey() || 
                                               x.PlanningStatusId == CrewPlanningStatus.ReleasedService.GetCachedKey() || 
                                               x.PlanningStatusId == CrewPlanningStatus.RejectedService.GetCachedKey()))
                                            ).Select(x => x.CrewServiceId).ToList();

            // The server is queried only when at least one id qualifies.
            if (setIds != null && setIds.Any())
            {
                AddIsBusy();
                try
                {
                    // A cancelled request is swallowed below, leaving response null so no alert
                    // appears.
                    response = await this.VMService.DataService.SSCrewingAPI.GetCrewPolicyOrBriefingRecordExists(setIds, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if(response != null && response.Any())
            {
                // Any single response with a policy record is enough to add "Policies"; the check
                // order fixes the text order.
                if(response.Any(x => x.IsPolicyRecordExists))
                {
                    messages.Add("Policies");
                }

                if (response.Any(x => x.IsBriefingRecordExists))
                {
                    // When both kinds exist the text reads "There are linked Policies, Briefing
                    // records..."; with only briefings it reads "linked Briefing records".
                    messages.Add("Briefing");
                }
            }

            if (messages != null && messages.Any())
            {
                // The alert is informational only: it is awaited, but nothing is returned and the
                // save continues afterwards.
                await NavigationHelper.ShowAlertAsync($"There are linked {string.Join(", ", messages)} records for your current cancelled/Released/Rejected assignment. You can reassign those records to your next assignment from the Crew Personal Details.");
            }
        }


        /// <summary>
        /// Returns true or false from the user's answer, false when there are no ids or no
        /// attachments, and null when the dialog is closed without an answer; callers treat null as
        /// abort.
        /// </summary>
        public async Task<bool?> DisplayDocumentDeleteConfirmationMessage(List<string> setIds, CancellationToken token)
        {
            bool isUnlinkAttachmentConfirmed = false;

            int docCount = 0;
            if (setIds != null && setIds.Any())
            {
                AddIsBusy();
                try
                {
                // Counts documents in the CrewPlanning category that match any of the given ids.
                CloudDocumentDetailsSearchRequest cloudSearchRequest = new CloudDocumentDetailsSearchRequest()
                    {
                        MatchedIdentifiers = setIds,
                        DocumentCategories = new List<string>() {
                        EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Document.DocumentCategory.CrewPlanning)
                    }
                    };
                    // On cancellation docCount stays 0, so no dialog is shown and false is
                    // returned.
                    docCount = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentCount(cloudSearchRequest, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            };

            // Set only when the dialog callback receives null.
            bool isAlertForceClosed = false;
            if (docCount > 0)
            {
                // Below code need to avoid UI hang while awaiting the asynchronous operation. That is why we use custom signal to wait for the confirmation.
                AsyncSignal<bool> asyncSignal = new AsyncSignal<bool>();
                // docCount is the total across all ids; it is shown only in the single-record
                // text, e.g. one id with 3 documents gives "a planning record that has 3
                // attachments".
                var msg = setIds.Count > 1 ? $"You are about to delete {"planning"} record(s) that have attachments linked to them.\nDo you want to keep these attachments?" : $"You are about to delete a {"planning"} record that has {docCount} attachments linked to it.\nDo you want to keep these attachments?";
                // The callback can fire after this method has started waiting, so the result is
                // passed back through the captured locals and the signal.
                VMService.DialogService.Confirm(msg, (prompt) =>
                {
                    // A null prompt means the dialog was dismissed rather than answered.
                    if (prompt != null)
                    {
                        isUnlinkAttachmentConfirmed = prompt.Value;
                    }
                    else
                    {
                        isAlertForceClosed = true;
                    }
                    // Signalled on every path so the WaitAsync below always completes once the
                    // dialog closes.
                    asyncSignal.Signal(true);
                });

                // Suspends the method without blocking the UI thread until the callback runs.
                await asyncSignal.WaitAsync();

            }

            // Null wins over the captured answer, so a dismissed dialog always aborts.
            return isAlertForceClosed ? null : (bool?)isUnlinkAttachmentConfirmed;
        }

        /// <summary>
        /// Saves the service records asynchronously.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task SaveServiceRecord(List<CrewServicePlanned> data, CancellationToken token)
        {
            // Stays false when data is null or empty, because the confirmation step is then
            // skipped.
            bool? isUnlinkAttachmentConfirmed = false;

            #region Synchronus Tasks

            /// <summary>
            ///   Checks for cancelled records and displays a alert when it finds any. This alert dialog is only Informational.
            /// </summary>
            await DisplayAlertCancelledService(data, token);

            #endregion Synchronus Tasks

            #region Unlink Document Check         
            // The attachment check runs even when no rows qualify; with an empty id list it
            // returns false without a dialog.
            if (data != null && data.Any())
            {
                // Uses the same status filter as DisplayAlertCancelledService, so both steps look
                // at the same set of rows.
                List<string> setIds = data.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId)
                                    //TFS 52224
                                    && !string.IsNullOrWhiteSpace(x.PlanningStatusId)
                                    && (x.PlanningStatusId == CrewPlanningStatus.CancelledService.GetCachedKey()
                                         || x.PlanningStatusId == CrewPlanningStatus.ReleasedService.GetCachedKey()
                                         || x.PlanningStatusId == CrewPlanningStatus.RejectedService.GetCachedKey())
                                ).Select(x => x.CrewServiceId).ToList();

                // The server receives this answer as its keep-attachments flag.
                isUnlinkAttachmentConfirmed = await DisplayDocumentDeleteConfirmationMessage(setIds, token);
                // Returning here skips the save entirely, including the busy indicator and all
                // refresh steps.
                if (isUnlinkAttachmentConfirmed == null)
                {
                    return;
                }
            }
            #endregion
            #region Asynchronous Tasks
            /// <summary>
            ///   Save operation
            /// </summary>
            bool saveSuccess = false;
            // Stays null if the save is cancelled, which keeps saveSuccess false.
            System.Collections.Generic.List<SaveCrewServicePlannedResponse> listSavedRecords = null;
            AddIsBusy();

            try
            {
                SaveCrewServicePlannedResponse firstItemFromResponse = null;
                // The result list is the only sign of success; a null or empty list counts as
                // failure.
                listSavedRecords = await this.VMService.DataService.CrewingDataserviceAPI.SaveCrewServicePlannedDetail(data, null, isUnlinkAttachmentConfirmed, token);
                
                saveSuccess = (listSavedRecords != null && listSavedRecords.Any());

                if (saveSuccess)
                {
                    // Only the first response item's DeletedSetIds are examined for runway
                    // cancellation.
                    firstItemFromResponse = listSavedRecords.First();
                }

                if(firstItemFromResponse != null && firstItemFromResponse.DeletedSetIds != null && firstItemFromResponse.DeletedSetIds.Any())
                {
                    // Runway cancellation and the duration refresh run at the same time and both
                    // finish before the busy flag is cleared.
                    await Task.WhenAll(VMService.DataService.CrewNotificationService.CancelRunway(firstItemFromResponse.DeletedSetIds, token), SetCrewServicePlanningDurationAsync(token));
                } 

            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            #endregion Asynchronous Tasks

            #region Ancillary Default Behaviour

            // Everything below runs only when the server returned at least one saved record and
            // the save was not cancelled.
            if (saveSuccess)
            {
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }

                // Notifies other listeners using the first planned crew entity, tagged with the
                // navigation context ID or an empty string.
                Messenger.Default.Send(new EntityChangedMessage<CrewServicePlannedDetail>
                                                            (this.PlannedCrewList.FirstOrDefault().Entity, ChangeTypes.PropertyChanged, this.NavigationContext?.ID ?? string.Empty));
                // A new, empty request object serves only as a change signal for mobilisation
                // acceptance listeners.
                Messenger.Default.Send(new EntityChangedMessage<SaveMobilisationAcceptanceRequest>
                                                           (new SaveMobilisationAcceptanceRequest(), ChangeTypes.PropertyChanged, this.NavigationContext?.ID ?? string.Empty));
                this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Success! These planning details have been saved.");

                if (!string.IsNullOrWhiteSpace(SelectedBerthId))
                {
                    // Slot planning is skipped unless NextPlanType is Slot.
                    _skipPlanForSlots = !(NextPlanType == NextPlanType.Slot);
                    var response = listSavedRecords;

                    //if planning status is ONBOARD(2) or TRANSFER(3) - the vacancy search and search result grids are not refreshed 
                    if (_currentParameter != null && !string.IsNullOrWhiteSpace(_currentParameter.VesselId) && !string.IsNullOrWhiteSpace(_currentParameter.SvlId) &&
                        response.Any(x => x.PlannedStatusId == CrewPlanningStatus.Onboard.GetCachedKey() || x.PlannedStatusId == CrewPlanningStatus.Transfer.GetCachedKey()))
                    {
                        // When the current parameter carries vessel and SVL ids and any saved row
                        // is Onboard or Transfer, only the selected vacancy details are refetched,
                        // and the planning grid and slot list are left as they are.
                        await FetchSelectedVacancyDetailsAsync(this._currentParameter.SvlId, token);
                    }
                    else
                    {
                        if (!_skipPlanForSlots)
                        {
                            // The TBA slot list is refreshed only for forward planning with slot
                            // planning enabled.
                            if (_isForwardPlanning)
                            {
                                await SetTBASlotListAsync(SelectedVacancy.SvlId, token);
                            }
                        }

                        // Planning details for the selected berth are reloaded after the slot
                        // list, so they see the refreshed slots.
                        await FetchPlanningDetailsAsync(SelectedBerthId, token, true);

                        if (!_skipPlanForSlots)
                        {
                            // Re-applies joining date handling on the reloaded data only when slot
                            // planning is active.
                            OnJoiningDateTypeChanged();
                        }
                    }
                }
            }

            #endregion Ancillary Default Behaviour
        }

        /// <summary>
        /// True when at least one planned crew row is dirty; false when the list is null or empty.
        /// </summary>
        private bool CanSave()
        {
            return PlannedCrewList is null ? false : PlannedCrewList.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Uses the same dirty-row rule as CanSave, so both commands enable together.
        /// </summary>
        private bool CanCancel()
        {
            return PlannedCrewList is null ? false : PlannedCrewList.Any(x => x.IsDirty);
        }

        private bool CanSearch()
        {
            // Applies the known-reliever rule when the checkbox is ticked and the unknown-reliever
            // rule otherwise.
            return (IsKnownRelieverChecked && CanSearchKnownReliever()) || (!IsKnownRelieverChecked && CanSearchUnknownReliever());
        }

        private bool CanSearchKnownReliever()
        {
            // TPA users may always search; others need a last name, first name, personal company
            // number, the working-list flag or the include-inactive flag.
            return IsUserTPA || (SearchRequest is not null && (!string.IsNullOrWhiteSpace(SearchRequest.LastName) || !string.IsNullOrWhiteSpace(SearchRequest.FirstName)
                || !string.IsNullOrWhiteSpace(SearchRequest.PersonalCompanyNumber) || SearchRequest.IsCrewInWorkingList
                || IsIncludeInActiveCrews));
        }

        private bool CanSearchUnknownReliever()
        {
            // The long negated block is true only when every filter is empty, so a search is
            // allowed once any filter is set, or whenever the entity carries an OwnerPoolCmpId; it
            // is false when SearchRequest is null.
            return SearchRequest is not null && (!(!SearchRequest.IsInActive 
                && SearchRequest.ReadyForPromotion != true && SearchRequest.IsOutOfPool != true && SearchRequest.IsPreviouslyOnBoard is false && SearchRequest.GetSuggestedReliever is false 
                && SearchRequest.VesselTypeGroupExperienceRequired is null
                && SearchRequest.RankExperienceRequired is null && SearchRequest.CompanyExperienceRequired is null && string.IsNullOrEmpty(SearchRequest.PlanningRestrictedStatusId)
                && SearchRequest.AvailableFrom is null && SearchRequest.PreferredOnboard is null &&
                SearchRequest.PlanningRestrictedStatusId == null &&
                (SelectedNationality == null || !SelectedNationality.Any()) && (SelectedTechnicalFleets == null || !SelectedTechnicalFleets.Any())
                &&
                (SelectedCrewPlanningCell == null || !SelectedCrewPlanningCell.Any()) &&
                (SelectedCMPCell == null || !SelectedCMPCell.Any()) &&
                (SelectedDocumentsId == null || !SelectedDocumentsId.Any()) &&
                (!SearchRequest.IsEndorsed && !SearchRequest.IsHigherLicense))
                || !string.IsNullOrWhiteSpace(SearchRequest.Entity.OwnerPoolCmpId));
        }
    }
}
