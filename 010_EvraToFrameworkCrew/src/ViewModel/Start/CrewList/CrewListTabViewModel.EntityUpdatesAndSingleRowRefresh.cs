/*
 * Keeps the crew list tab's rows in step with edits made elsewhere in the application. Message
 * handlers for changed onboard services, contracts, planned details, requirements, berths, LOI and
 * task entries each turn the change into a berth id (SvlId), usually by finding the row whose
 * CrewServiceId or RelieverServiceId matches. They then call SingleRowRefreshAsync or
 * MultiRowRefreshAsync. SingleRowRefreshAsync fetches fresh rows for one berth, plus a transfer
 * target when given, and swaps them in at the old position, or appends them and re-sorts when the
 * berth is not yet listed. Selection changes publish SelectionMessage instances tagged with the
 * navigation context ID, and the navigation methods build a CrewWorkingListViewModel from the
 * selected or given row.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// A null selection does nothing at all: SelectedBerths, the current row and both messages
        /// are left untouched. Otherwise SelectedBerths is refilled with only the
        /// CrewListDetailViewModel items, so any other object types in the selection are dropped.
        /// </summary>
        private void SelectItemsChanged(IEnumerable<object> selectedItems)
        {
            if (selectedItems != null)
            {
                if (SelectedBerths != null)
                {
                    SelectedBerths.Clear();
                    SelectedBerths.AddRange(selectedItems.OfType<CrewListDetailViewModel>().ToList());
                }

                if (selectedItems.Any())
                {
                    // The last detail row in the selection becomes the single current row that the
                    // navigation and the detail messages work from.
                    _crewListDetailViewModelSelected = selectedItems.OfType<CrewListDetailViewModel>().Last();
                }
                else
                {
                    _crewListDetailViewModelSelected = null;
                }

                // Sent on every non-null selection change, including one that clears the
                // selection, so listeners in the same navigation context also hear about an empty
                // selection.
                Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(CrewListDetailViewModelSelected, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                // Runs after the current row has been set, so commands that depend on it are
                // re-evaluated against the new value.
                RaiseCommandChanges();

                // The search-result message is built from the navigation context and tagged with
                // its ID, so it is sent only when both a current row and a context exist. It
                // carries the row's crew id and onboard-or-planned service id.
                if (_crewListDetailViewModelSelected != null && this.NavigationContext != null)
                {
                    Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(new CrewSearchResultViewModel(this.NavigationContext)
                    {
                        CrewId = _crewListDetailViewModelSelected.CrewId,
                        OnBoardOrPlannedServiceId = _crewListDetailViewModelSelected.CrewServiceId,
                        IsContractRefreshRequired = true
                    }, this.NavigationContext.ID));
                }
            }
        }

        private void NavigateToBioData()
        {
            // Navigation needs a current row with a non-blank CrewId; otherwise the call does
            // nothing.
            if (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId))
            {
                var crewBasicInfo = new CrewWorkingListViewModel(this.NavigationContext)
                {
                    CrewId = CrewListDetailViewModelSelected.CrewId,
                    CrewForeName = CrewListDetailViewModelSelected.CrewFirstName,
                    CrewSurName = CrewListDetailViewModelSelected.CrewLastName
                };

                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewBasicInfo, CrewListDetailViewModelSelected.CrewId, this.NavigationContext, CrewListDetailViewModelSelected.IsCrewOnboardLockVisible);
            }
        }

        private void NavigateToCrewContract(CrewListDetailViewModel currentRow)
        {
            // Every read uses ?., so a null row still navigates, passing null ids and a false
            // permanent-contract flag.
            string crewId = currentRow?.CrewId;
            string servicerecordId = currentRow?.CrewServiceId;
            string crewContractDetailId = currentRow?.CrewContractDetailId;
            // The shared _vesselId field is overwritten on each navigation from the tab's
            // parameter entity, and it becomes null when either Parameter or its Entity is
            // missing.
            _vesselId = Parameter != null && Parameter.Entity != null ? Parameter.Entity.Identifier : null;
            var isOnboardPermanentContract = currentRow?.IsOnBoardPermanentContract ?? false;

            // The additional data tells the contract view to open on the Contracting tab and its
            // Contracts sub-tab for this crew member.
            var crewBasicInfo = new CrewWorkingListViewModel(this.NavigationContext)
            {
                CrewId = crewId,
                CrewForeName = currentRow?.CrewFirstName,
                CrewSurName = currentRow?.CrewLastName,
                TabToBeSelected = CrewBioDataTab.Contracting,
                SubTabToBeSelected = CrewBioDataSubTab.Contracts
            };

            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewId, _vesselId, servicerecordId, crewContractDetailId, isPermanentContract: isOnboardPermanentContract, additionalData: crewBasicInfo);
        }

        private void NavigateToRelieverContract(CrewPlanningPreviewViewModel currentRow)
        {
            // Mirrors NavigateToCrewContract but for a planned reliever row, so the service id
            // comes from ServiceId and the permanent flag comes from IsContractTypePermanent.
            string crewId = currentRow?.CrewId;
            string servicerecordId = currentRow?.ServiceId;
            string crewContractDetailId = currentRow?.CrewContractDetailId;
            _vesselId = Parameter != null && Parameter.Entity != null ? Parameter.Entity.Identifier : null;
            var isOnboardPermanentContract = currentRow?.IsContractTypePermanent ?? false;

            var crewBasicInfo = new CrewWorkingListViewModel(this.NavigationContext)
            {
                CrewId = currentRow?.CrewId,
                CrewForeName = currentRow?.CrewFirstName,
                CrewSurName = currentRow?.CrewLastName,
                TabToBeSelected = CrewBioDataTab.Contracting,
                SubTabToBeSelected = CrewBioDataSubTab.Contracts
            };

            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewId, _vesselId, servicerecordId, crewContractDetailId, isPermanentContract: isOnboardPermanentContract, additionalData: crewBasicInfo);
        }

        private void RefreshCrewList()
        {
            // Without a parameter there is nothing to reload, so the refresh is skipped.
            if (Parameter != null)
            {
                this.Refresh(Parameter);
            }
        }

        private void EntityUpdated(EntityChangedMessage<CrewServiceOnBoard> message)
        {
            /* This was implemented for a scenario where, we are updating Crew details like Name or contract type etc, and  update the service
             * But crew list is not updated in the high level panel. So this has been implemented simply to take care of that eventuality.
             */

            if (message != null && message.Entity != null && _vesselSummaryDetails != null && _vesselSummaryDetails.VesselId == message.Entity.VesselId)
            {
                // The change is considered only when the summary's vessel matches the entity's
                // vessel, and only when its service id belongs to the onboard service of a listed
                // row. The first such row supplies the berth to refresh.
                if (!string.IsNullOrWhiteSpace(message.Entity.CrewServiceId) && CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.CrewServiceId == message.Entity.CrewServiceId))
                {
                    string berthId = CrewListDetailsCollection.First(x => x.CrewServiceId == message.Entity.CrewServiceId).SvlId;

                    // The returned task is discarded, so the handler returns at once while the
                    // refresh runs on.
                    _ = this.SingleRowRefreshAsync(berthId);
                }
            }
        }

        /// <summary>
        /// Called on Crew Transfer
        /// </summary>
        /// <param name="selectedBerth"></param>
        /// <param name="targetBerthId"></param>
        private void UpdateBerthDetailsOnCrewTransfer(string selectedBerth, string targetBerthId)
        {         
            // A blank source berth skips the refresh; the target berth id is passed through so
            // both berths are redrawn in one fetch.
            if (!string.IsNullOrWhiteSpace(selectedBerth))
            {
                _ = this.SingleRowRefreshAsync(selectedBerth, targetBerthId);
            }
        }       

        private void EntityUpdated(EntityChangedMessage<CrewServicePlannedDetail> message)
        {
            // Planned-detail changes need no row lookup, because the entity carries its BerthId
            // directly. A blank BerthId is ignored inside SingleRowRefreshAsync.
            if (message != null && message.Entity != null && _vesselSummaryDetails != null && message.Entity.VesselId == _vesselSummaryDetails.VesselId)
            {
                if (message.Entity != null)
                {
                    _ = this.SingleRowRefreshAsync(message.Entity.BerthId);
                }
            }
        }

        /// <summary>
        /// Called when Viewing and putting crew in berth on Gantt view 
        /// </summary>
        /// <param name="message"></param>
        private void GanttViewUpdated(EntityChangedMessage<CrewListPlanningScheduleDetailViewModel> message)
        {
            // Gantt changes are filtered by navigation context ID rather than by vessel, so only
            // messages tagged with this tab's context refresh it.
            if (message != null && this.NavigationContext != null && this.NavigationContext.ID == message.ContextId && message.Entity != null && message.Entity.Entity != null)
            {
                _ = this.SingleRowRefreshAsync(message.Entity.Entity.SvlId);
            }
        }
        private void EntityUpdated(EntityChangedMessage<CrewContractDetailMain> message)
        {
              /* Contract Update / Contract Create / Panama Canal Detail Update */

            if (message != null && message.Entity != null)
            {
                // Contract changes have no vessel check and match either a row's onboard service
                // or its reliever service. A contract for a reliever therefore also refreshes that
                // berth's row.
                if (!string.IsNullOrWhiteSpace(message.Entity.ServiceId) && CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.CrewServiceId == message.Entity.ServiceId || x.RelieverServiceId == message.Entity.ServiceId))
                {
                    string berthId = CrewListDetailsCollection.First(x => x.CrewServiceId == message.Entity.ServiceId || x.RelieverServiceId == message.Entity.ServiceId).SvlId;

                    _ = this.SingleRowRefreshAsync(berthId);
                }
            }
        }

        /// <summary>
        /// Three cases apply. For the same vessel with an unchanged berth, the berth is refreshed
        /// once. For the same vessel with a changed berth, BerthId "B2" and PreviousBerthId "B1"
        /// refresh B2 and then B1, each awaited so the second fetch starts after the first
        /// completes. For another vessel, only the previous berth is refreshed, and only when it is
        /// non-blank.
        /// </summary>
        private async void EntityUpdated(EntityChangedMessage<CrewRequirementMainViewModel> message)
        {
            if (message != null && message.Entity != null && _vesselSummaryDetails != null && message.Entity.VesselId == _vesselSummaryDetails.VesselId
                 && message.Entity.BerthId == message.Entity.PreviousBerthId)
            {
                      await this.SingleRowRefreshAsync(message.Entity.BerthId);
            }
            else if(message != null && message.Entity != null && _vesselSummaryDetails != null && message.Entity.VesselId == _vesselSummaryDetails.VesselId)
            {             
                await this.SingleRowRefreshAsync( message.Entity.BerthId);
                await this.SingleRowRefreshAsync(message.Entity.PreviousBerthId);
            }
            else if(message != null && message.Entity != null )
            {
                if (!string.IsNullOrWhiteSpace(message.Entity.PreviousBerthId))
                {
                    _ = this.SingleRowRefreshAsync(message.Entity.PreviousBerthId);
                }
            }
        }

        /// <summary>
        /// All berths named in the message are refreshed in one call, taking each item's
        /// Entity.SvlId.
        /// </summary>
        public void EntityUpdated(EntityChangedMessage<List<BudgetedCrewListDetailViewModel>> message)
        {
            if (message != null && message.Entity != null)
            {
                _ = this.MultiRowRefreshAsync(message.Entity.Select(x => x.Entity.SvlId).ToList());
            }
        }

        /// <summary>
        /// Refresh when berths have been updated
        /// </summary>
        /// <param name="message"></param>
        public void EntityUpdated(BerthDetailsChanged message)
        {
            if (message != null)
            {
                // The berth id is passed as it stands; a blank id is ignored by
                // SingleRowRefreshAsync.
                _ = this.SingleRowRefreshAsync(message.BerthId);
            }
        }

        private void ListViewUpdated(EntityChangedMessage<CrewLOIDetailViewModel> message)
        {
            // LOI changes are matched only against a row's reliever service, never against its
            // onboard service.
            if (message != null && message.Entity != null && !string.IsNullOrWhiteSpace(message.Entity.ServiceId) && CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.RelieverServiceId == message.Entity.ServiceId))
            {
                string berthId = CrewListDetailsCollection.First(x => x.RelieverServiceId == message.Entity.ServiceId).SvlId;

                _ = this.SingleRowRefreshAsync(berthId);
            }
        }

        private void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            if (message != null && message.Entity != null)
            {
                // Task details are matched by ServiceRecordId against the reliever service, and
                // the first matching row gives the berth.
                if (!string.IsNullOrWhiteSpace(message.Entity.ServiceRecordId) && CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.RelieverServiceId == message.Entity.ServiceRecordId))
                {
                    string berthId = CrewListDetailsCollection.First(x => x.RelieverServiceId == message.Entity.ServiceRecordId).SvlId;

                    _ = this.SingleRowRefreshAsync(berthId);
                }
            }
        }

        /// <summary>
        /// Given a berthId - single row refresh will update that particular row in crew list from DB
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="targetBerthId">Update the row for the new <paramref name="targetBerthId"/></param>
        /// <returns></returns>
        private async Task SingleRowRefreshAsync(string berthId, string targetBerthId = null)
        {
            // A blank berth id makes the whole refresh a no-op, with no busy indicator and no
            // fetch.
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                List<CrewListDetailViewModel> result = null;
                // The AddIsBusy call is paired with RemoveIsBusy in the finally block, so the busy
                // state is restored whether the fetch succeeds, throws or is cancelled.
                this.AddIsBusy();
                try
                {
                    // The target berth id is passed along so a crew transfer can return rows for
                    // both berths in one result. If the fetch is cancelled, result stays null and
                    // the list is left as it was.
                    result = await this.FetchCrewListDetailListAsync(this.GetCurrentCancellationToken(), new List<string> { berthId }, targetBerthId);
                }
                catch (OperationCanceledException) { /* Do Nothing */ }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Nothing in the collection changes unless the fetch returned at least one row.
                if (result != null && result.Any())
                {
                    if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.SvlId == berthId))
                    {
                        // A berth can occupy several rows, so all of them are gathered. The
                        // position and serial number of the first one are where the replacement
                        // rows go.
                        List<CrewListDetailViewModel> oldList = CrewListDetailsCollection.Where(x => x.SvlId == berthId).ToList();
                        int targetBerthIndex = CrewListDetailsCollection.IndexOf(oldList.First(x => x.SvlId == berthId));
                        int serialNumber = oldList.First().SerialNumber;
                        // Selection is restored afterwards only when the first selected berth is
                        // the one being refreshed, because the fetched rows are different objects
                        // from the rows being removed.
                        bool canChangeSelection = SelectedBerths != null && SelectedBerths.Any() ? SelectedBerths.First().SvlId == berthId : false;

                        // The insertion index is taken before the removal. For example, berth rows
                        // at indexes 4 and 5 give targetBerthIndex 4; both are removed, and the
                        // fresh rows go in at 4, 5 and onward, each with the old serial number.
                        foreach (CrewListDetailViewModel berth in oldList)
                        {
                            CrewListDetailsCollection.Remove(berth);
                        }

                        // Only the fetched rows for this berth are inserted here; the rows for the
                        // transfer target are placed below at their own berth's position.
                        foreach (CrewListDetailViewModel berth in result.Where(x => x.SvlId == berthId).ToList())
                        {
                            berth.SerialNumber = serialNumber;
                            berth.OnSaveRelieverNotesRequested += SaveRelieverNotes;
                            CrewListDetailsCollection.Insert(targetBerthIndex++, berth);
                        }

                        // For Crew Transfer move original berth to target berth
                        if (!string.IsNullOrWhiteSpace(targetBerthId))
                        {
                            // The target berth's existing rows are replaced in the same way, at
                            // the index and serial number of its first current row.
                            List<CrewListDetailViewModel> targetBerthList = CrewListDetailsCollection.Where(x => x.SvlId == targetBerthId).ToList();
                            int targetBerthListIndex = CrewListDetailsCollection.IndexOf(targetBerthList.First());
                            int targetBerthListSerialNumber = targetBerthList.First().SerialNumber;

                            foreach (CrewListDetailViewModel targetBerth in targetBerthList)
                            {
                                CrewListDetailsCollection.Remove(targetBerth);
                            }

                            foreach (CrewListDetailViewModel targetBerth in result.Where(x => x.SvlId == targetBerthId).ToList())
                            {
                                targetBerth.SerialNumber = targetBerthListSerialNumber;
                                // Rows for the target berth get the reliever-notes handler, like
                                // the rows for the source berth.
                                targetBerth.OnSaveRelieverNotesRequested += SaveRelieverNotes;
                                CrewListDetailsCollection.Insert(targetBerthListIndex++, targetBerth);
                            }
                        }

                        // Maintain the selection - for Add/Remove Berth, Transfer Crew + Modify Berth -  scenarios
                        if (canChangeSelection)
                        {
                            // All fetched rows, including those of the target berth, are passed in
                            // as the set to mark as selected.
                            this.CrewListDetailsCollection.MarkSelectedItems(new ObservableCollection<CrewListDetailViewModel>(result));
                        }
                    }
                    else
                    {
                        // The berth is not yet listed, so every fetched row is wired to the
                        // reliever-notes handler and appended before the whole list is re-sorted.
                        foreach (CrewListDetailViewModel berth in result)
                        {
                            berth.OnSaveRelieverNotesRequested += SaveRelieverNotes;
                            CrewListDetailsCollection.Add(berth);
                        }

                        // Officers come first, since true sorts ahead of false in descending
                        // order, then rows follow by ascending rank sequence and then by sign-on.
                        // The sorted copy is taken into its own list before the collection is
                        // reset and refilled from it.
                        var newlist = CrewListDetailsCollection.OrderByDescending(x => x.IsOfficer).ThenBy(y=>y.RankSequenceNumber).ThenBy(a=>a.CrewSignOn).ToList();
                        this.CrewListDetailsCollection.Reset();
                        this.CrewListDetailsCollection.AddRange(newlist);
                        // Serial numbers are reprocessed only on this path; the in-place
                        // replacement above reuses the old serial numbers instead.
                        this.ProcessSerialNumbers();
                    }

                    // This runs after any refresh that returned rows, whether the rows were
                    // replaced or appended.
                    this.UpdateCanShowLastSyncDate();
                }
            }
        }
    }
}
