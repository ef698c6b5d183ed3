/*
 * Handles the crew list tab's optional grid columns, several command-availability checks, and its
 * report and export actions. Column visibility moves both ways. FetchAdditionalColumnSelection
 * loads saved preferences into backing fields and then into the wrapper collection that Initialise
 * builds. SetSelectedColumnsNumber pushes a single wrapper toggle back into the matching
 * visibility property. Changes to vessel summary and travel settings re-raise property and command
 * notifications so dependent buttons refresh. The dialog-based export returns a request id through
 * a callback, and ReportCreated later matches that id against queue responses before opening the
 * produced file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.QueueMessages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Properties;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Properties...

        /// <summary>
        /// True only when a selected row exists, it has a non-blank crew id, exactly one berth is
        /// selected (as OnlyOneBerthSelected reports), and the onboard lock indicator is not
        /// visible. Any failing condition hides the promote/transfer option.
        /// </summary>
        private bool CanShowPromoteOrTransfer()
        {
            return CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && OnlyOneBerthSelected() && CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible;
        }

        private void RefreshTORVALIXSummaryView()
        {
            // Does nothing while the summary view is closed, so the crew list can change without
            // triggering summary reloads.
            if(IsTORVALIXSummaryViewOpen)
            {
                // Keeps only rows with both a reliever service id and a job detail id, then
                // de-duplicates the job detail ids. For example, rows carrying ids A, A and B give
                // [A, B]. When no row qualifies, or the collection is null, null is passed instead
                // of an empty list.
                var jsaSearchIds = CrewListDetailsCollection == null || !CrewListDetailsCollection.Any(x => !string.IsNullOrWhiteSpace(x.RelieverServiceId) && !string.IsNullOrWhiteSpace(x.JsaJobDetailId)) ? null : CrewListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.RelieverServiceId) && !string.IsNullOrWhiteSpace(x.JsaJobDetailId)).Select(x => x.JsaJobDetailId).Distinct().ToList();

                // The vessel name is set before RefreshAsync starts so the refresh runs against
                // the current vessel. The returned task is not awaited.
                TORVALIXSummaryView.VesselName = _vesselName;
                TORVALIXSummaryView.RefreshAsync(jsaSearchIds, false);
            }
        }

        /// <summary>
        /// The three ticket-related flags are computed properties, so they need explicit
        /// notifications. The action menu is rebuilt from CreateCrewListActions so its entries
        /// reflect the new setting.
        /// </summary>
        private void OnFly2cVesselSettingUpdated()
        {
            RaisePropertyChanged(() => CanShowBookTickets);
            RaisePropertyChanged(() => CanShowCancelBookTickets);
            RaisePropertyChanged(() => CanShowBookTicketsGroup);
            CrewListAction = CreateCrewListActions();
            UpdateCanShowLastSyncDate();

            // Each command field is null-checked because the commands may not have been created
            // yet. RaiseCanExecuteChanged makes bound buttons re-query their CanExecute.
            if (_bookTicketsCommand != null)
            {
                _bookTicketsCommand.RaiseCanExecuteChanged();
            }

            if (_cancelBookTicketCommand != null)
            {
                _cancelBookTicketCommand.RaiseCanExecuteChanged();
            }

            if (_cancelRelieverBookTicketCommand != null)
            {
                _cancelRelieverBookTicketCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gathers one travel provider per fully assigned onboard row (service, crew and travel id
        /// all present) and one per fully assigned reliever row. A missing provider value counts as
        /// 0.
        /// </summary>
        private void UpdateCanShowLastSyncDate()
        {
            var providers = new List<int>();
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                providers.AddRange(CrewListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId) && !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.OnboardTravelId)).Select(x => x.OnboardTravelProvider.GetValueOrDefault()).ToList());
                providers.AddRange(CrewListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.RelieverServiceId) && !string.IsNullOrWhiteSpace(x.RelieverId) && !string.IsNullOrWhiteSpace(x.RelieverTravelId)).Select(x => x.RelieverTravelProvider.GetValueOrDefault()).ToList());
            }

            // The last-sync date is shown when the flag is enabled or when any collected provider
            // equals the specific code 30. With an empty or null collection, only the flag
            // decides.
            CanShowLastSyncDate = IsFly2cEnable || (providers != null && providers.Any(x => x == 30));
            
            // The sync date is fetched only after initialisation. The task is discarded, so the
            // method returns without waiting and any fault stays on the discarded task.
            if(CanShowLastSyncDate && _initialised)
            {
                var _ = UpdateFly2CSyncDateAsync(GetCurrentCancellationToken());
            }
        }

        private void OnFly2cTriIdsGenerated(string vesselId)
        {
            // The event can carry any vessel id. The crew list is reloaded only when it matches
            // the vessel this tab shows.
            if(vesselId == _vesselId)
            {
                _refreshCrewListCommand?.Execute(null);
            }
        }
        #endregion

        #region Additional Column Visibility Properties...

        /// <summary>
        /// Called with the toggled item. An item that is null or not a column wrapper leaves
        /// everything unchanged.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            CrewListAdditionalColumnsWrapper columnWrapper = null;
            if(item != null)
            {
                columnWrapper = item as CrewListAdditionalColumnsWrapper;
            }

            if(AdditionalColumnsWrapper != null && columnWrapper != null)
            {
                // The count is recomputed over the whole collection rather than incremented, so
                // repeated toggles stay consistent. For example, three wrappers ticked gives 3.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);

                // The `as` cast to a nullable enum gives null when AdditionalColumn does not hold
                // this enum type. In that case no case matches and no visibility property changes.
                switch (columnWrapper.AdditionalColumn as CrewListAdditionalColumnEnum?)
                {
                    case CrewListAdditionalColumnEnum.JobCode:
                        IsJobCodeColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.CostCentre:
                        IsCostCentreColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.SubStatus:
                        IsCrewListSubStatusColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.RankDuty:
                        IsRankDutyColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardCrewGender:
                        IsOnboradCrewGenderColumnVisisble = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardCrewNewHireToClient:
                        IsOnboradCrewNewHireColumnVisisble = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardCrewPortOn:
                        IsOnboardCrewPortOnColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardCrewPortOff:
                        IsOnboardCrewPortOffColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardCrewSignOffReason:
                        IsOnboardCrewSignOffReasonColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.RelieverGender:
                        IsRelieverCrewGenderColumnVisisble = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.RelieverCrewNewHireToClient:
                        IsRelieverCrewNewHireToClientColumnVisisble = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.OnboardDocument:
                        IsOnboardCrewDocumentsColumnVisible = columnWrapper.IsSelected;
                        break;
                    case CrewListAdditionalColumnEnum.RelieverDocument:
                        IsRelieverDocumentsColumnVisible = columnWrapper.IsSelected;
                        break;
                }
            }
        }
        /// <summary>
        /// Assigns backing fields directly and raises each notification itself. When the
        /// preferences object is null, every column defaults to hidden.
        /// </summary>
        private void FetchAdditionalColumnSelection()
        {
            _isJobCodeColumnVisible = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsJobCodeColumnVisible : false;
            RaisePropertyChanged(() => IsJobCodeColumnVisible);
            _isCostCentreColumnVisible = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsCostCentreColumnVisible : false;
            RaisePropertyChanged(() => IsCostCentreColumnVisible);
            _isCrewListSubStatusColumnVisible = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsCrewListSubStatusColumnVisible : false;
            RaisePropertyChanged(() => IsCrewListSubStatusColumnVisible);

            // The nullable preferences fall back to the vessel type when unset. For example, with
            // no saved value on an FPSO vessel, ?? yields true and the column shows. On any other
            // vessel type it yields false.
            _isRankDutyColumnVisible = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsRankDutyColumnVisible ?? (_vesselType == VesselGenericType.FPSO.GetCachedKey()) : false;
            RaisePropertyChanged(() => IsRankDutyColumnVisible);
            _isOnboradCrewGenderColumnVisisble = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsOnboradCrewGenderColumnVisisble ?? (_vesselType == VesselGenericType.FPSO.GetCachedKey()) : false;
            RaisePropertyChanged(() => IsOnboradCrewGenderColumnVisisble);
            _isOnboradCrewNewHireColumnVisisble = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsOnboradCrewNewHireColumnVisisble ?? (_vesselType == VesselGenericType.FPSO.GetCachedKey()) : false;
            RaisePropertyChanged(() => IsOnboradCrewNewHireColumnVisisble);
            
            // Non-nullable preferences have no vessel-type fallback. They are visible only when
            // preferences exist and the saved value is true.
            _isOnboardCrewPortOnColumnVisible = GlobalGanttViewUserPreferences != null && GlobalGanttViewUserPreferences.IsPortOnColumnVisible;
            RaisePropertyChanged(() => IsOnboardCrewPortOnColumnVisible);
            _isOnboardCrewPortOffColumnVisible = GlobalGanttViewUserPreferences != null && GlobalGanttViewUserPreferences.IsPortOffColumnVisible;
            RaisePropertyChanged(() => IsOnboardCrewPortOffColumnVisible);
            _isOnboardCrewSignOffReasonColumnVisible = GlobalGanttViewUserPreferences != null && GlobalGanttViewUserPreferences.IsSignOffReasonColumnVisible;
            RaisePropertyChanged(() => IsOnboardCrewSignOffReasonColumnVisible);
            
            _isRelieverCrewGenderColumnVisisble = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsRelieverCrewGenderColumnVisisble ?? (_vesselType == VesselGenericType.FPSO.GetCachedKey()) : false;
            RaisePropertyChanged(() => IsRelieverCrewGenderColumnVisisble);
            _isRelieverCrewNewHireToClientColumnVisisble = GlobalGanttViewUserPreferences != null ? GlobalGanttViewUserPreferences.IsRelieverCrewNewHireToClientColumnVisisble ?? (_vesselType == VesselGenericType.FPSO.GetCachedKey()) : false;
            RaisePropertyChanged(() => IsRelieverCrewNewHireToClientColumnVisisble);

            _isOnboardCrewDocumentsColumnVisible = GlobalGanttViewUserPreferences != null && GlobalGanttViewUserPreferences.IsOnboardCrewDocumentsColumnVisible;
            RaisePropertyChanged(() => IsOnboardCrewDocumentsColumnVisible);
            _isRelieverDocumentsColumnVisible = GlobalGanttViewUserPreferences != null && GlobalGanttViewUserPreferences.IsRelieverDocumentsColumnVisible;
            RaisePropertyChanged(() => IsRelieverDocumentsColumnVisible);

            // Syncs the checkbox wrappers with the values just loaded. This only happens if
            // Initialise has already created the collection.
            if (AdditionalColumnsWrapper != null)
            {
                foreach (var item in AdditionalColumnsWrapper)
                {
                    switch (item.AdditionalColumn as CrewListAdditionalColumnEnum?)
                    {
                        case CrewListAdditionalColumnEnum.JobCode:
                            item.IsSelected = IsJobCodeColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.CostCentre:
                            item.IsSelected = IsCostCentreColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.SubStatus:
                            item.IsSelected = IsCrewListSubStatusColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.RankDuty:
                            // The nullable visibility properties map null to false, so an
                            // unresolved value shows as unticked.
                            item.IsSelected = IsRankDutyColumnVisible.GetValueOrDefault();
                            break;
                        case CrewListAdditionalColumnEnum.OnboardCrewGender:
                            item.IsSelected = IsOnboradCrewGenderColumnVisisble.GetValueOrDefault();
                            break;
                        case CrewListAdditionalColumnEnum.OnboardCrewNewHireToClient:
                            item.IsSelected = IsOnboradCrewNewHireColumnVisisble.GetValueOrDefault();
                            break;
                        case CrewListAdditionalColumnEnum.OnboardCrewPortOn:
                            item.IsSelected = IsOnboardCrewPortOnColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.OnboardCrewPortOff:
                            item.IsSelected = IsOnboardCrewPortOffColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.OnboardCrewSignOffReason:
                            item.IsSelected = IsOnboardCrewSignOffReasonColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.RelieverGender:
                            item.IsSelected = IsRelieverCrewGenderColumnVisisble.GetValueOrDefault();
                            break;
                        case CrewListAdditionalColumnEnum.RelieverCrewNewHireToClient:
                            item.IsSelected = IsRelieverCrewNewHireToClientColumnVisisble.GetValueOrDefault();
                            break;
                        case CrewListAdditionalColumnEnum.OnboardDocument:
                            item.IsSelected = IsOnboardCrewDocumentsColumnVisible;
                            break;
                        case CrewListAdditionalColumnEnum.RelieverDocument:
                            item.IsSelected = IsRelieverDocumentsColumnVisible;
                            break;
                    }
                }

                // The count is recomputed after every wrapper is updated, so the selection summary
                // matches the loaded preferences.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);
            }
        }
        #endregion

        #region Methods...

        /// <summary>
        /// Export is allowed only with a non-blank vessel id and name and a vessel summary whose
        /// export flag is true. A missing flag counts as false.
        /// </summary>
        private bool CanExportCrewListToKronos()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_vesselName) && _vesselSummaryDetails != null && _vesselSummaryDetails.CanExportToKronos.GetValueOrDefault();
        }

        private async void ExportCrewListToKronos()
        {
            // The date range comes from the current crew list request. Both dates are null when no
            // request exists.
            var crewListExportTo = new OnboardCrewListExportKronosViewModel(NavigationContext)
            {
                ToDate = CrewListRequest?.ToDate,
                FromDate = CrewListRequest?.FromDate,
                VesselId = _vesselId,
                VesselName = _vesselName
            };

            // Cancellation is swallowed so an aborted export ends quietly. Any other exception
            // propagates out of this async void method.
            try
            {
                await crewListExportTo.ExportCrewListDataToKronosAsync();
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Does nothing when no vessel is selected. The dialog receives a callback that stores the
        /// request id it generates.
        /// </summary>
        private void NavigateToExportCrewListToFidelioDialog()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var parameters = new Dictionary<string, object>
                    {
                        {"VesselId", _vesselId},
                        {"VesselName", _vesselName},
                        {"Action", new Action<string>(requestId => SetRequestId(requestId))}
                    };

                VMService.ModuleNavigationService.Crew.NavigateToExportCrewListToFidelioDialog(NavigationContext, parameters);
            }
        }

        private async void ExportAlcoholList()
        {
            // Considers only rows with a crew id and a from date. The earliest from date starts
            // the range. DefaultIfEmpty(null) makes Min return null when no row qualifies, which
            // leads to the warning branch below.
            var minSignOnDate = CrewListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && x.FromDate != null).Select(x => x.FromDate).DefaultIfEmpty(null).Min();
            // The range ends at the latest to date among the same rows. Min and Max on nullable
            // dates skip null entries.
            var maxSignOnDate = CrewListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && x.FromDate != null).Select(x => x.ToDate).DefaultIfEmpty(null).Max();

            if (_vesselHierarchyItem != null)
            {
                var vesselFilter = new VesselFilter() { FilterType = VesselFilterType.Fleet, FilterId = null };

                // A hierarchy item whose vessel id equals its fleet id is treated as a fleet node,
                // and the report uses the all-fleet filter id.
                if (string.Equals(_vesselHierarchyItem.VesselId, _vesselHierarchyItem.FleetId))
                {
                    vesselFilter.FilterId = GlobalConstants.AllFleetId;
                }
                else if (string.Equals(_vesselHierarchyItem.VesselId, _vesselHierarchyItem.FleetGroupId))
                {
                    vesselFilter.FilterType = VesselFilterType.FleetGroup;
                    vesselFilter.FilterId = _vesselHierarchyItem.FleetGroupId;
                }
                else
                {
                    // For a single vessel the filter id joins the enum name and the vessel id. For
                    // example, vessel id V1 becomes "Vessel-V1".
                    vesselFilter.FilterId = $"{VesselFilterType.Vessel}-{_vesselId}";
                }

                if (minSignOnDate != null && maxSignOnDate != null)
                {
                    // Dates are truncated to the day before sending, so times on the crew rows do
                    // not narrow the report range.
                    var queueResponse = await VMService.MessageQueueHandler.SyncListerCommonActionAsync(ListerMessageQueueActions.ReportAlcoholConsumption, new
                    {
                        PdfFilePath = GlobalConstants.AlcoholConsumptionReportPrototypeFilePath,
                        ShowClosedVesselFlag = true,
                        VesselFilter = vesselFilter,
                        FromDate = minSignOnDate.Value.Date,
                        ToDate = maxSignOnDate.Value.Date
                    }, GetCurrentCancellationToken(), true);

                    // Item1 signals success and Item2 carries the output path. The path is handed
                    // to Process.Start only when both are present.
                    if (queueResponse != null && queueResponse.Item1 && queueResponse.Item2 != null)
                    {
                        System.Diagnostics.Process.Start(queueResponse.Item2.ToString());
                    }
                }
                else
                {
                    // Reached when no crew row has a sign-on date, so there is no range to report
                    // on.
                    NotificationManager.ShowWarning(Resources.GetResource("CL_CONSOLIDATED_CREW_LIST_ALCHOHOL_SCHEDULE_NO_CREW_LIST_WARNING_MESSAGE"));
                }
            }
        }

        private void SetRequestId(string requestId)
        {
            _reportToFidelioRequestId = requestId;
        }

        /// <summary>
        /// Handles queue responses for all reports. Only the response whose id equals the stored
        /// export request id is acted on, and only when that id is non-blank.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && !string.IsNullOrWhiteSpace(_reportToFidelioRequestId) && !string.IsNullOrWhiteSpace(reportGenerationMessage.ResponseId) && string.Equals(reportGenerationMessage.ResponseId, _reportToFidelioRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    // The file must exist on disk before it is opened, so a response pointing to a
                    // missing file is ignored.
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when no row is selected. Otherwise it reports the selected row's
        /// planning-cell access flag.
        /// </summary>
        public bool CheckIfUserHaveAccessForMasterPlannerOrPlanningCell()
        {
            return CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.IsUserHavePlanningCellAccess;
        }

        private void OnVesselSummaryDetailsChanged(object sender, CrewListVesselSummaryViewModel vesselSummaryDetails)
        {
            // The summary is stored first because CanExportCrewListToKronos reads it when the
            // export command re-queries CanExecute.
            _vesselSummaryDetails = vesselSummaryDetails;
            OnFly2cVesselSettingUpdated();
            _exportToKronosCommand?.RaiseCanExecuteChanged();
        }

        private void SetViewModel()
        {
            // Records this view model's type name as the hierarchy item's selected tab. It then
            // passes the navigation context id and the item to the URL setter. Skipped when no
            // hierarchy item is set.
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        public override void Initialise()
        {
            DepartmentList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            // Creates one wrapper per column enum value, all unticked. Saved preferences are
            // applied to them later by FetchAdditionalColumnSelection.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper>(EnumsHelper.GetValues<CrewListAdditionalColumnEnum>().Select(x => new CrewListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x}).ToList());
            // The callback passed to the summary view closes it by setting
            // IsTORVALIXSummaryViewOpen to false. That also stops RefreshTORVALIXSummaryView from
            // reloading it.
            TORVALIXSummaryView = new TORVALIXSummaryViewModel(NavigationContext,()=> IsTORVALIXSummaryViewOpen=false);
        }

        #endregion
    }
}
