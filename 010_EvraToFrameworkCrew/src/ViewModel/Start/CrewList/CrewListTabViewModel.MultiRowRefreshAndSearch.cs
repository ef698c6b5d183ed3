/*
 * Keeps the crew list grid in step with fetched berth rows and drives the tab's search, clear and
 * summary commands. A refresh fetches rows for given berth ids and merges them into
 * CrewListDetailsCollection, either splicing one berth in place or re-sorting and renumbering the
 * whole list. Search and clear read CrewListRequest dates and the department and rank category
 * filters, rebuild the header text and start a reload. Search also writes the chosen filters for
 * the current vessel into the user's preferences JSON. The summary commands act only on a single
 * selected berth and send a selection message for the chosen crew member or reliever.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model;
using System.Diagnostics;
using EvraTo.Framework.Crew.Model;
using EvraTo.DataServices.Shared.Contracts;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Multirow Refresh
        
        /// <summary>
        /// Merges freshly fetched rows for berthIds, and optionally targetBerthId, into
        /// CrewListDetailsCollection; a null or empty id list does nothing.
        /// </summary>
        private async Task MultiRowRefreshAsync(List<string> berthIds, string targetBerthId = null)
        {
            if (berthIds != null && berthIds.Any())
            {
                List<CrewListDetailViewModel> result = null;
                // The busy counter is released in finally, so it drops even when the fetch throws;
                // only cancellation is swallowed, and it leaves result null.
                AddIsBusy();
                try
                {
                    result = await FetchCrewListDetailListAsync(GetCurrentCancellationToken(), berthIds, targetBerthId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled or empty fetch leaves the grid untouched.
                if (result != null && result.Any())
                {
                    // Process on UI only if not cancelled
                    if (berthIds != null && berthIds.Count == 1 && CrewListDetailsCollection != null && CrewListDetailsCollection.Any(x => x.SvlId == berthIds.First()))
                    {
                        // Single-berth path: the berth's old rows are swapped for new ones at the
                        // same position with the same serial number, without re-sorting. Example:
                        // rows for this berth at indexes 4 and 5 with serial 3, and three fetched
                        // rows, give rows at 4, 5 and 6, all with serial 3.
                        var berthId = berthIds.First();
                        var oldList = CrewListDetailsCollection.Where(x => x.SvlId == berthId).ToList();
                        // New rows go in at the index of the first old row, so if the old rows
                        // were not adjacent they all end up together there.
                        var index = CrewListDetailsCollection.IndexOf(oldList.First(x => x.SvlId == berthId));
                        var serialNumber = oldList.First().SerialNumber;

                        // Captured before the rows are replaced; the selection is re-marked only
                        // when the first selected berth is the one refreshed.
                        var canChangeSelection = SelectedBerths != null && SelectedBerths.Any() && SelectedBerths.First().SvlId == berthId;
                        foreach (var berth in oldList)
                        {
                            CrewListDetailsCollection.Remove(berth);
                        }
                        foreach (var berth in result.Where(x => x.SvlId == berthId).ToList())
                        {
                            berth.SerialNumber = serialNumber;

                            //Adding reference to save Reliever Notes 
                            berth.OnSaveRelieverNotesRequested += this.SaveRelieverNotes;

                            CrewListDetailsCollection.Insert(index++, berth);
                        }
                        // The second berth is spliced the same way, which relies on it already
                        // having rows in the grid, since First() is used to find its position.
                        if (!string.IsNullOrWhiteSpace(targetBerthId))
                        {
                            var targetBerthList = CrewListDetailsCollection.Where(x => x.SvlId == targetBerthId).ToList();
                            var targetBerthIndex = CrewListDetailsCollection.IndexOf(targetBerthList.First());
                            var targetBerthListSerialNumber = targetBerthList.First().SerialNumber;
                            foreach (var targetBerth in targetBerthList)
                            {
                                CrewListDetailsCollection.Remove(targetBerth);
                            }
                            foreach (var targetBerth in result.Where(x => x.SvlId == targetBerthId).ToList())
                            {
                                targetBerth.SerialNumber = targetBerthListSerialNumber;
                                CrewListDetailsCollection.Insert(targetBerthIndex++, targetBerth);
                            }
                        }
                        
                        if (canChangeSelection)
                        {
                            // The selection is marked from every fetched row, including any target
                            // berth rows.
                            CrewListDetailsCollection.MarkSelectedItems(new ObservableCollection<CrewListDetailViewModel>(result));
                        }
                    }
                    else
                    {
                        // Multi-berth or not-yet-shown path: rows of every refreshed berth are
                        // dropped and the new rows appended, then the whole grid is re-sorted.
                        var refreshedIds = result.Select(x => x.SvlId).ToList();
                        foreach (var oldBerth in CrewListDetailsCollection.Where(x => refreshedIds.Contains(x.SvlId)).ToList())
                        {
                            CrewListDetailsCollection.Remove(oldBerth);
                        }

                        foreach (var berth in result)
                        {
                            //Adding reference to save Reliever Notes 
                            berth.OnSaveRelieverNotesRequested += this.SaveRelieverNotes;
                            CrewListDetailsCollection.Add(berth);
                        }
                        // Sort order is officers first, then rank sequence, then sign-on.
                        var newlist = CrewListDetailsCollection.OrderByDescending(x => x.IsOfficer).ThenBy(y => y.RankSequenceNumber).ThenBy(a => a.CrewSignOn).ToList();
                        // The collection is emptied and refilled in sorted order, and the serial
                        // numbers are then recomputed for the new order.
                        CrewListDetailsCollection.Reset();
                        CrewListDetailsCollection.AddRange(newlist);
                        ProcessSerialNumbers();
                    }
                    // Runs after either merge path, once rows have changed.
                    UpdateCanShowLastSyncDate();
                }
            }
        }

        /// <summary>
        /// Gives each distinct SvlId a serial number in grid order, and rows sharing a berth share
        /// it. Example: berths A, A, B, C, C get 1, 1, 2, 3, 3. A repeat that is not adjacent takes
        /// the current counter instead of its first number, so A, B, A gives 1, 2, 2.
        /// </summary>
        private void ProcessSerialNumbers()
        {
            var serialNumber = 0;
            var hashSet = new List<string>();
            foreach (var berth in CrewListDetailsCollection)
            {
                var existedBerth = hashSet.FirstOrDefault(x => x == berth.SvlId);
                if (string.IsNullOrWhiteSpace(existedBerth))
                {
                    hashSet.Add(berth.SvlId);
                    berth.SerialNumber = ++serialNumber;
                }
                else
                {
                    berth.SerialNumber = serialNumber;
                }
            }
        }

        #endregion

        /// <summary>
        /// Makes every listed command requery CanExecute; the null-conditional calls skip commands
        /// not yet created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            RelieverSummaryCommand?.RaiseCanExecuteChanged();
            CrewSummaryCommand?.RaiseCanExecuteChanged();
            PlanRelieverCommand?.RaiseCanExecuteChanged();
            PlanningDetailsCommand?.RaiseCanExecuteChanged();
            PreviouslyOnBoardCommand?.RaiseCanExecuteChanged();
            UpdateOnboardRecordCommand?.RaiseCanExecuteChanged();
            AddContactCommand?.RaiseCanExecuteChanged();
            ScheduleContactCommand?.RaiseCanExecuteChanged();
            CreateCvCommand?.RaiseCanExecuteChanged();
            AddToWorkingListCommand?.RaiseCanExecuteChanged();
            AddRelieverToWorkingListCommand?.RaiseCanExecuteChanged();
            RecruitmentCommand?.RaiseCanExecuteChanged();
            ExportCommand?.RaiseCanExecuteChanged();
            RelieverNotRequiredCommand?.RaiseCanExecuteChanged();
            ExternalRecruitmentCommand?.RaiseCanExecuteChanged();
            PromoteOrTransferCommand?.RaiseCanExecuteChanged();
            AddTORVALIXCommand?.RaiseCanExecuteChanged();
            _bookTicketsCommand?.RaiseCanExecuteChanged();
            _cancelBookTicketCommand?.RaiseCanExecuteChanged();
            _cancelRelieverBookTicketCommand?.RaiseCanExecuteChanged();
            _exportToKronosCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Changes to the request's dates change whether search and clear are available.
        /// </summary>
        private void CrewListRequest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SearchCommand.RaiseCanExecuteChanged();
            ClearCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Range mode needs both dates and single-date mode needs either one; a missing request
        /// disables search.
        /// </summary>
        private bool CanSearch()
        {
            if (CrewListRequest != null)
            {
                if (IsRangeSelected)
                    return CrewListRequest.ToDate.HasValue && CrewListRequest.FromDate.HasValue;
                else
                    return CrewListRequest.ToDate.HasValue || CrewListRequest.FromDate.HasValue;
            }
            return false;
        }

        /// <summary>
        /// Clearing is offered once either date is set.
        /// </summary>
        private bool CanClear()
        {
            if (CrewListRequest != null)
                return CrewListRequest.ToDate.HasValue || CrewListRequest.FromDate.HasValue;
            return false;
        }

        /// <summary>
        /// Resets the form to today's date in single-date mode, deselects all department and rank
        /// filters, then reloads. ToDate keeps its value.
        /// </summary>
        private void Clear()
        {
            if (CrewListRequest != null)
            {
                CrewListRequest.FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

                IsRangeSelected = false;

                if (DepartmentList != null && DepartmentList.Any())
                {
                    DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                }
                if (RankCategoryList != null && RankCategoryList.Any())
                {
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                }

                UpdateCrewListHeaderDetails();

                // The reload is not awaited, so Clear returns before the data arrives.
                var task = GetCrewListDetailsAsync(GetCurrentCancellationToken());
            }

        }

        private void Search()
        {

            // Only EMS vessels need at least one department or rank category selected; other
            // vessel types may search with no filter. The check is skipped if either list is null.
            if ((DepartmentList != null && !DepartmentList.Any(x => x.IsSelected) && RankCategoryList != null && !RankCategoryList.Any(x => x.IsSelected)) && _vesselType == EnumMetadataExtensions.GetCachedDescription(VesselGenGroupType.EMS))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select atleast one department or rank category.");
            }
            else
            {
                if (CrewListRequest != null)
                {
                    // Filters are stored before the header is rebuilt and the reload starts.
                    SaveToJSONOnSearch();
                    UpdateCrewListHeaderDetails();
                    var task = GetCrewListDetailsAsync(GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Reads Preferences.json from the user preferences folder, updates the current vessel's
        /// entry with the selected department and rank category identifiers, and writes the whole
        /// list back. Nothing is written if the file or the vessel's entry is missing, and any
        /// exception is swallowed, so a failed save never stops the search.
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(SharedFunctions.GetCrewingUserPreferences(), $"Preferences.json");
                List<GanttViewUserPreferences> planUserPreferencesList = new List<GanttViewUserPreferences>();
                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    string json = File.ReadAllText(_cachedPreferenceJsonPath);
                    planUserPreferencesList = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(json);
                    var planConfigDataDetails = planUserPreferencesList.Where(x => x.VesselId == _vesselId).Select(y => y).FirstOrDefault();
                    if (planConfigDataDetails != null)
                    {
                        planConfigDataDetails.SelectedDepartment = (from item in DepartmentList where item.IsSelected == true select item.Identifier).ToList();
                        planConfigDataDetails.SelectedRankCategory = (from item in RankCategoryList where item.IsSelected == true select item.Identifier).ToList();
                        planUserPreferencesList[planUserPreferencesList.FindIndex(x => x.VesselId == _vesselId)] = planConfigDataDetails;
                        string jsonLine = JsonConvert.SerializeObject(planUserPreferencesList);
                        File.WriteAllText(_cachedPreferenceJsonPath, jsonLine);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the header as CrewListHeader plus the from date, with " To " and the to date in
        /// range mode. A missing date is formatted as DateTime.MinValue, since Convert.ToDateTime
        /// returns that for null.
        /// </summary>
        private void UpdateCrewListHeaderDetails()
        {
            if (CrewListRequest != null)
            {
                if (IsRangeSelected)
                {
                    CrewListHeaderDetails = CrewListHeader + Convert.ToDateTime(CrewListRequest.FromDate).ToString(Constants.ApplicationDateFormat) + " To " + Convert.ToDateTime(CrewListRequest.ToDate).ToString(Constants.ApplicationDateFormat);
                }
                else
                {
                    CrewListHeaderDetails = CrewListHeader + Convert.ToDateTime(CrewListRequest.FromDate).ToString(Constants.ApplicationDateFormat);
                }
            }
        }

        /// <summary>
        /// Called when the grid selection changes, so the summary commands re-check whether exactly
        /// one berth is selected.
        /// </summary>
        public void CrewListSelectionChanged()
        {
            CrewSummaryCommand.RaiseCanExecuteChanged();
            RelieverSummaryCommand.RaiseCanExecuteChanged();
        }

        private bool OnlyOneBerthSelected()
        {
            return SelectedBerths != null && SelectedBerths.Count == 1;
        }

        /// <summary>
        /// Opens the details panel and sends the selected crew member's id and service id, tagged
        /// with this tab's navigation context id.
        /// </summary>
        private void CrewSummary()
        {
            DetailsView.IsVisible = true;
            Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(new CrewSearchResultViewModel(NavigationContext, false) { CrewId = CrewListDetailViewModelSelected.CrewId, OnBoardOrPlannedServiceId = CrewListDetailViewModelSelected.CrewServiceId }, NavigationContext.ID, null));
        }

        private bool CanCrewSummary()
        {
            // Allowed only with one berth selected, a crew id on the selected row and no onboard
            // lock shown for it.
            return CrewListDetailViewModelSelected != null
                   && !string.IsNullOrEmpty(CrewListDetailViewModelSelected.CrewId)
                   && SelectedBerths != null && OnlyOneBerthSelected()
                   && CrewListDetailViewModelSelected != null
                   && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible;
        }

        /// <summary>
        /// Same as the crew summary, but sends the reliever's id and service id.
        /// </summary>
        private void RelieverSummary()
        {
            DetailsView.IsVisible = true;
            Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(new CrewSearchResultViewModel(NavigationContext, false) { CrewId = CrewListDetailViewModelSelected.RelieverId, OnBoardOrPlannedServiceId = CrewListDetailViewModelSelected.RelieverServiceId }, NavigationContext.ID, null));
        }

        private bool CanRelieverSummary()
        {
            // Allowed only with one berth selected, a reliever id on the selected row and no
            // reliever lock shown for it.
            return CrewListDetailViewModelSelected != null
                   && !string.IsNullOrEmpty(CrewListDetailViewModelSelected.RelieverId)
                   && OnlyOneBerthSelected()
                  && CrewListDetailViewModelSelected != null
                   && !CrewListDetailViewModelSelected.IsCrewRelieverLockVisible;
        }

    }
}
