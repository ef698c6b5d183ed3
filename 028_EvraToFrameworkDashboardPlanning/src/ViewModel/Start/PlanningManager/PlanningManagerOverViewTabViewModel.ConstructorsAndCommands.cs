namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    #region Using namespaces

    #region Dot Net Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    #endregion

    #region EvraTo Directives

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew.Enums;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
    using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
    using TravelSummaryFilterDays = EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations.TravelSummaryFilterDays;
    using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;

    #endregion

    #endregion

    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region Fields
        /// <summary>
        /// Starts false, so selection changes are handled normally unless this flag is set.
        /// </summary>
        private bool _skipOnSelectedChanged = false;

        /// <summary>
        /// The travel summary period defaults to thirty days.
        /// </summary>
        TravelSummaryFilterDays _currentTravelDaysSelected = TravelSummaryFilterDays.ThirtyDays;
        #endregion
        /// <summary>
        /// Gets the value to decide whether to Show Column for "Total" count types
        /// </summary>
        /// <value>
        /// The show total columns.
        /// </value>
        public bool ShowTotalColumns => _travelSummarySelectedCountType == TravelSummaryCountType.OnSignerTotal || _travelSummarySelectedCountType == TravelSummaryCountType.OffSignerTotal;

        /// <summary>
        /// Gets the value to decide whether to Show Column for "Awaiting" or above count types
        /// </summary>
        /// <value>
        /// The show awaiting or above columns.
        /// </value>
        public bool ShowAwaitingOrAboveColumns => ShowAwaitingColumns || ShowAcceptedColumns || ShowTotalColumns;

        /// <summary>
        /// Gets the value to decide whether to Show Column for "Accepted" or above count types
        /// </summary>
        /// <value>
        /// The show accepted or above columns.
        /// </value>
        public bool ShowAcceptedOrAboveColumns => ShowAcceptedColumns || ShowTotalColumns;

        /// <summary>
        /// Gets the Boolean value - selected count type is an on signer count
        /// </summary>
        /// <value>
        /// true if the selected count type is an on signer count; otherwise, false.
        /// </value>
        public bool IsOnSigner =>
            _travelSummarySelectedCountType == TravelSummaryCountType.OnSignerAcceptedCount ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OnSignerMissingTravelCount ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OnSignerAwaitingAccpetance ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OnSignerTotal;

        /// <summary>
        /// Gets the Boolean value - selected count type is an off signer count
        /// </summary>
        /// <value>
        /// true if the selected count type is an off signer count; otherwise, false.
        /// </value>
        public bool IsOffSigner =>
            _travelSummarySelectedCountType == TravelSummaryCountType.OffSignerMissingTravelCount ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OffSignerAwaitingAccpetance ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OffSignerAcceptedCount ||
            _travelSummarySelectedCountType == TravelSummaryCountType.OffSignerTotal;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the dashboard overview tab view model
        /// </summary>
        /// <param name="navigationContext"></param>
        public PlanningManagerOverViewTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "OVERVIEW", false)
        {
            // The legend starts as an empty list, not null.
            LegendItems = new List<string>();
            // The lists and collections are built before the messenger registration below. A
            // selection message that arrives right away then finds them already created.
            InitialiseList();
            // This tab instance is registered as the recipient. Each selection message of this
            // type triggers GetVesselRowDetailsByMessenger and a contract overdue load.
            Messenger.Default.Register<SelectionMessage<VesselPlanningSummaryViewModel>>(this, GetVesselRowDetailsByMessenger);
        }

        /// <summary>
        /// Initializes a new instance of the dashboard overview tab view model
        /// </summary>
        public PlanningManagerOverViewTabViewModel()
            : base(NavigationContext.DesignContext(), "Overview", true)
        {
            // The design-time constructor does no loading and no messenger registration.
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Navigate Lineup Screen
        /// </summary>
        public RelayCommand<CrewTravelTargetCostSummaryDetailsViewModel> NavigateLineupCommand => _navigateLineupCommand ?? (_navigateLineupCommand = new RelayCommand<CrewTravelTargetCostSummaryDetailsViewModel>(NavigateLineup));

        /// <summary>
        /// Vessel Item Clicked event
        /// </summary>
        public RelayCommand<PlanningFleetViewModel> VesselItemClickedCommand => _vesselItemClickedCommand ?? (_vesselItemClickedCommand = new RelayCommand<PlanningFleetViewModel>(VesselItemClicked));

        /// <summary>
        /// Refreshes the crew budget graph.
        /// </summary>
        public RelayCommand RefreshCrewBudgetGraphCommand =>
            _refreshCrewBudgetGraphCommand ?? (_refreshCrewBudgetGraphCommand = new RelayCommand(RefreshCrewBudgetGraph));

        /// <summary>
        /// Filters the critical and rejected berth details.
        /// </summary>
        public RelayCommand<FleetLandingCriticalAndRejectedBerthFlags> CriticalAndRejectedBerthDetailsCommand =>
            _criticalAndRejectedBerthDetailsCommand ?? (_criticalAndRejectedBerthDetailsCommand = new RelayCommand<FleetLandingCriticalAndRejectedBerthFlags>(FilterCriticalAndRejectedBerthDetails));

        /// <summary>
        /// Command to Show total, accepted, awaiting acceptance and missing count details
        /// </summary>
        public RelayCommand<TravelSummaryCountType> ShowTravelCountSummaryCommand =>
            _showTravelCountSummaryCommand ?? (_showTravelCountSummaryCommand = new RelayCommand<TravelSummaryCountType>(ShowTravelCountSummary));

        /// <summary>
        /// Filters mobilisation items that are awaiting a NAN response for the given overview
        /// entry.
        /// </summary>
        public RelayCommand<MobilisationOverview> NANAwaitingResponseDetailsCommand =>
            _nanAwaitingResponseDetailsCommand ??
            (_nanAwaitingResponseDetailsCommand = new RelayCommand<MobilisationOverview>(FilterNANAwaitingResponseDetails));

        /// <summary>
        /// Shows dispensation details for the given mobilisation overview entry.
        /// </summary>
        public RelayCommand<MobilisationOverview> ShowDispensationDetailsCommand =>
            _showDispensationDetailsCommand ??
            (_showDispensationDetailsCommand = new RelayCommand<MobilisationOverview>(ShowDispensationDetailsCommandResponseDetails));

        /// <summary>
            /// ShowTravelTargetCostSummaryDetailsCommand
            /// </summary>
        public RelayCommand<TravelTargetCostSummaryStatusType> ShowTravelTargetCostSummaryDetailsCommand =>
            _showTravelTargetCostSummaryDetailsCommand ??
            (_showTravelTargetCostSummaryDetailsCommand = new RelayCommand<TravelTargetCostSummaryStatusType>(ShowTravelTargetCostSummaryDetails));

        #region NavigateFleetSummarySchedule

        /// <summary>
        /// Show Disemabark details
        /// </summary>
        public RelayCommand ShowDisembarkDetailsCommand =>
            _showDisembarkDetailsCommand ?? (_showDisembarkDetailsCommand = new RelayCommand(ShowDisembarkDetails));

        #endregion

        /// <summary>
        /// Navigate to NAN Manager page
        /// </summary>
        public RelayCommand NavigateToNANMangerCommand =>
           _navigateToNANMangerCommand ?? (_navigateToNANMangerCommand = new RelayCommand(NavigateToNANManger));

        /// <summary>
        /// Command for the refresh button in Toolbar
        /// </summary>
        public RelayCommand RefreshCommand =>
            _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage));

        /// <summary>
        /// Command for the crew for mobilisation
        /// </summary>
        public RelayCommand CrewForMobilisationCommand =>
            _crewForMobilisationCommand ?? (_crewForMobilisationCommand = new RelayCommand(CrewForMobilisation));

        /// <summary>
        /// Command to navigate to the approval tab
        /// </summary>
        public RelayCommand NavigateToApprovalTabCommand =>
            _navigateToApprovalTabCommand ?? (_navigateToApprovalTabCommand = new RelayCommand(NavigateToApprovalTab));
        /// <summary>
        /// Command for the crew Released
        /// </summary>
        public RelayCommand CrewReleasedCommand =>
            _crewReleasedCommand ?? (_crewReleasedCommand = new RelayCommand(CrewReleasedDetails));

        /// <summary>
        /// Command for the Report button
        /// </summary>
        public RelayCommand<CrewPlanningManagerReports> GenerateReportCommand =>
            _generateReportCommand ?? (_generateReportCommand = new RelayCommand<CrewPlanningManagerReports>(GenerateReport));

        /// <summary>
        /// Command for Contract Overdue details
        /// </summary>
        public RelayCommand<MobilisationOverview> GetContractOverdueDetailsCommand =>
            _getContractOverdueDetailsCommand ?? (_getContractOverdueDetailsCommand = new RelayCommand<MobilisationOverview>(GetContractOverdueDetails));

        /// <summary>
        /// Command for Crew Schedule Contact Edit
        /// </summary>
        public RelayCommand CrewScheduleContactCommand =>
            _crewScheduleContactCommand ?? (_crewScheduleContactCommand = new RelayCommand(NavigateToCrewScheduleContactView));

        /// <summary>
        /// Command for Appraisal Review
        /// </summary>
        public RelayCommand AppraisalReviewCommand =>
            _appraisalReviewCommand ?? (_appraisalReviewCommand = new RelayCommand(AppraisalReview));


        /// <summary>
        /// Command for Show Checklist Summary Details
        /// </summary>
        public RelayCommand<ChecklistSummaryType> ShowChecklistSummaryDetailsCommand =>
            _showChecklistSummaryDetailsCommand ?? (_showChecklistSummaryDetailsCommand = new RelayCommand<ChecklistSummaryType>(ShowChecklistSummaryDetails));

        /// <summary>
        /// Command for Show Checklist Summary Onboard Missing Checklist Details
        /// </summary>
        public RelayCommand ShowChecklistSummaryOnboardMissingChecklistDetailsCommand =>
            _showChecklistSummaryOnboardMissingChecklistDetailsCommand ??
            (_showChecklistSummaryOnboardMissingChecklistDetailsCommand =
             new RelayCommand(ShowChecklistSummaryOnboardMissingChecklistDetails));


        /// <summary>
        /// Command for Show Appraisal summary Details
        /// </summary>
        public RelayCommand<CrewAppraisalMissingType> ShowAppraisalMissingDetailsCommand =>
            _showAppraisalMissingDetailsCommand ?? (_showAppraisalMissingDetailsCommand = new RelayCommand<CrewAppraisalMissingType>(ShowAppraisalMissingDetails));

        /// <summary>
        /// Command for Show Trainings Summary Details
        /// </summary>
        public RelayCommand<TrainingNeedsType> ShowTrainingNeedsDetailsCommand =>
            _showTrainingNeedsDetailsCommand ?? (_showTrainingNeedsDetailsCommand = new RelayCommand<TrainingNeedsType>(ShowTrainingNeedsDetails));


        /// <summary>
        /// Command for Show missing contract
        /// </summary>
        public RelayCommand ShowOnBoardMissingContractsCommand =>
            _showOnBoardMissingContractsCommand ?? (_showOnBoardMissingContractsCommand = new RelayCommand(ShowOnBoardMissingContractsDetails));

        /// <summary>
        /// Shows on-board joining briefing details.
        /// </summary>
        public RelayCommand ShowOnBoardJoingBriefingCommand =>
            _showOnBoardJoingBriefingCommand ?? (_showOnBoardJoingBriefingCommand = new RelayCommand(ShowOnBoardJoingBriefingDetails));

        /// <summary>
        /// Command for Show HOB Manager
        /// </summary>
        public RelayCommand<CrewHobReportStatus> NavigateHobManagerViewCommand =>
            _navigateHobManagerViewCommand ?? (_navigateHobManagerViewCommand = new RelayCommand<CrewHobReportStatus>(NavigateHobManagerView));


        #endregion

        #region Methods

        #region Event handlers

        #region ClearItems

        /// <summary>
        /// Clears a Items
        /// </summary>
        private void ClearItemsTravelCountDetailList()
        {
            // A null list means it is already cleared, so nothing is done.
            if (TravelCountDetailList != null)
            {
                // Cleanup runs on every item before the list is emptied. Doing it after Clear
                // would leave nothing to clean up.
                TravelCountDetailList.ForEach(x => x.Cleanup());
                TravelCountDetailList.Clear();
                // Callers see null here, not an empty list, until InitialiseList or another
                // assignment creates a new one.
                TravelCountDetailList = null;
            }
        }

        /// <summary>
        /// Clears a Items
        /// </summary>
        private void ClearTravelCountDetailDictionary()
        {
            if (TravelCountDetailDictionary == null)
            {
                // A null dictionary means there is nothing to clear.
                return;
            }

            // The keys are snapshotted with ToList because assigning through the indexer while
            // enumerating Keys directly throws InvalidOperationException on .NET Framework.
            foreach (var type in TravelCountDetailDictionary.Keys.ToList())
            {
                // Each value is set to null before Clear. The lists themselves are not emptied, so
                // anything else holding a reference to one still sees its items.
                TravelCountDetailDictionary[type] = null;
            }

            TravelCountDetailDictionary.Clear();
            // After this the dictionary is null, not empty. Any code that reads it must recreate
            // it or check for null first.
            TravelCountDetailDictionary = null;
        }


        /// <summary>
        /// Populate counts for Summary list
        /// </summary>
        private void PopulateTravelSummaryCountItems()
        {
            // The old on-signer and off-signer collections are emptied and dropped, then replaced
            // by new instances, not refilled in place.
            if (OnSignerTravelSummaryItems != null)
            {
                OnSignerTravelSummaryItems.Clear();
                OnSignerTravelSummaryItems = null;
            }

            // Handled the same way as the on-signer list. Either list may already be null from an
            // earlier clear.
            if (OffSignerTravelSummaryItems != null)
            {
                OffSignerTravelSummaryItems.Clear();
                OffSignerTravelSummaryItems = null;
            }

            //on signer
            var summaryItemsOn = new SpecialisedObservableCollection<TravelSummaryCountItem>
            {
                new TravelSummaryCountItem
                {
                    // Item order is Total, Accepted, Awaiting Acceptance, Missing, and the
                    // off-signer list repeats it. When TravelSummaryCount is null every count
                    // falls back to 0, so on first load the lists show four zero rows instead of
                    // being empty.
                    Label = "Total",
                    CountType = TravelSummaryCountType.OnSignerTotal,
                    Count =  TravelSummaryCount?.OnSignerTotalCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Accepted",
                    CountType = TravelSummaryCountType.OnSignerAcceptedCount,
                    Count =  TravelSummaryCount?.OnSignerAcceptedCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Awaiting Acceptance",
                    CountType = TravelSummaryCountType.OnSignerAwaitingAccpetance,
                    Count =  TravelSummaryCount?.OnSignerAwaitingAcceptanceCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Missing",
                    CountType = TravelSummaryCountType.OnSignerMissingTravelCount,
                    Count =  TravelSummaryCount?.OnSignerMissingTravelCount ?? 0
                }
            };

            // The collection is assigned only after all four items exist, so the property never
            // exposes a partly filled list.
            OnSignerTravelSummaryItems = summaryItemsOn;

            //off signer
            var summaryItemsOff = new SpecialisedObservableCollection<TravelSummaryCountItem>
            {
                new TravelSummaryCountItem
                {
                    // The CountType values here must stay the off-signer members, because
                    // IsOffSigner tests exactly these four.
                    Label = "Total",
                    CountType = TravelSummaryCountType.OffSignerTotal,
                    Count =  TravelSummaryCount?.OffSignerTotalCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Accepted",
                    CountType = TravelSummaryCountType.OffSignerAcceptedCount,
                    Count =  TravelSummaryCount?.OffSignerAcceptedCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Awaiting Acceptance",
                    CountType = TravelSummaryCountType.OffSignerAwaitingAccpetance,
                    Count =  TravelSummaryCount?.OffSignerAwaitingAcceptanceCount ?? 0
                },
                new TravelSummaryCountItem
                {
                    Label = "Missing",
                    CountType = TravelSummaryCountType.OffSignerMissingTravelCount,
                    Count =  TravelSummaryCount?.OffSignerMissingTravelCount ?? 0
                }
            };

            // Same rule as the on-signer list: assign the finished collection in one step.
            OffSignerTravelSummaryItems = summaryItemsOff;
       }

        #endregion

        #region Navigation Event

        /// <summary>
        /// Navigate to the Crewlist lineup tab.
        /// </summary>
        /// <param name="selectedItem">selectedItem.</param>
        private void NavigateLineup(CrewTravelTargetCostSummaryDetailsViewModel selectedItem)
        {
            // The travel target cost callout closes on every call, even when the item or its
            // entity is null and no navigation follows.
            IsTravelTargetCostVCallOutOpen = false;
            // Navigation needs the entity for the vessel id, vessel name and lineup id, so a null
            // item or null entity does nothing beyond closing the callout.
            if (selectedItem != null && selectedItem.Entity !=null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToCrewlistLineupTab(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, selectedItem.Entity.LineupId, null);
            }
        }


        /// <summary>
        /// Method to NavigateHobManagerViewCommand
        /// </summary>
        /// <param name="status"></param>
        private void NavigateHobManagerView(CrewHobReportStatus status)
        {
            // Only Acknowledged and Offsigner are turned into a key value. Every other status
            // passes null to the HOB Manager start. Both branches call GetKeyValue on the same
            // status.
            var statusString = status == CrewHobReportStatus.Acknowledged ? status.GetKeyValue() : status == CrewHobReportStatus.Offsigner ? status.GetKeyValue() : null;

            // The navigation happens only when the menu access flag is set. Otherwise an error
            // alert is shown and nothing is navigated.
            if (_hasHobManagerMenuAccess)
                VMService.ModuleNavigationService.CrewHOBNavigation.NavigateHobManagerStart(statusString,
                    _selectedCMPCellId);
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "You do not have access to HOB Manager module. Kindly contact your administrator");
        }
        #endregion
        
        /// <summary>
        /// Initialisation Method
        /// </summary>
        private void InitialiseList()
        {
            // The critical berth collection starts with one empty placeholder item.
            PlanningFleetCriticalBerthItemViewModel =
                new SpecialisedObservableCollection<PlanningFleetDetailsViewModel>
                {
                    new PlanningFleetDetailsViewModel()
                };

            // Three empty placeholder items are created, so the count string below starts as "3",
            // not "0".
            VesselDataItemslist = new SpecialisedObservableCollection<FleetLandingVesselDataItems>
            {
                new FleetLandingVesselDataItems(),
                new FleetLandingVesselDataItems(),
                new FleetLandingVesselDataItems()
            };
            // The count is stored as a string and is not updated by this method when the list
            // changes later.
            VesselDataItemslistCount = VesselDataItemslist.Count.ToString();
            // An empty vessel id and a null flag mean no vessel row is selected yet.
            _vesselId = string.Empty;
            _selectedFlag = null;
            // The "my vessel" tab is the default selection.
            IsMyVesselTabSelected = true;
            CrewForMobilisationList = new SpecialisedObservableCollection<CrewPlanningDetailsViewModel>();
            CrewReleasedList = new SpecialisedObservableCollection<CrewPlanningDetailsViewModel>();
            PlanningManagerBusyStatus = new PlanningManagerBusyStatusViewModel();
            CrewOnBoardSuperBriefingDetails = new List<CrewOnBoardChecksDetailsViewModel>();
            CrewOnBoardMissingContractDetails = new List<CrewOnBoardChecksDetailsViewModel>();
            CrticalAndRejectedBerthFilteredList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.CriticalRejectedPlanningDetailViewModel>();
            NANAwaitingResponseList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.CrewPlanningDetailsViewModel>();
            TravelCountDetailList = new List<CrewPlanningDashboardTravelCountDetailViewModel>();
            // The dictionary is keyed by count type and starts empty.
            // ClearTravelCountDetailDictionary sets it back to null.
            TravelCountDetailDictionary =
                new Dictionary<TravelSummaryCountType, List<Common.Model.Crew.CrewPlanningDashboardTravelCountDetail>>();
            // This must run last. With no summary loaded yet, every travel summary row shows 0.
            PopulateTravelSummaryCountItems();
        }

        /// <summary>
        /// Gets the vessel row details by messenger.
        /// </summary>
        /// <param name="selectionMessage">The selection message.</param>
        private async void GetVesselRowDetailsByMessenger(SelectionMessage<VesselPlanningSummaryViewModel> selectionMessage)
        {
            // A null message or a null selected item skips the toggle and the load. It still
            // reaches the reset of _vesselId below.
            if (selectionMessage != null && selectionMessage.SelectedItem != null)
            {
                // Receiving the same vessel and flag again acts as a toggle. It clears the
                // selected vessel and resets both keys, so the following load runs with no vessel
                // or flag.
                if (_vesselId == selectionMessage.SelectedItem.VesselId && _selectedFlag == selectionMessage.SelectedItem.SelectedFlag)
                {
                    // Clearing the selected vessel here is what turns the repeated click into a
                    // deselect.
                    SelectedVesselItem = null;
                    _vesselId = string.Empty;
                    _selectedFlag = null;
                }
                else
                {
                    // A different vessel, or the same vessel with a different flag, becomes the
                    // new selection.
                    _vesselId = selectionMessage.SelectedItem.VesselId;
                    _selectedFlag = selectionMessage.SelectedItem.SelectedFlag;
                }

                // The pool identifier is copied onto PlanningFleetCollectionViewModel before the
                // load, so the load sees the current pool.
                PlanningFleetCollectionViewModel._crewpoolId = PlanningPool.Identifier;
                bool isExtension = true;

                // The load always runs, whether the selection was just set or just cleared.
                // isExtension is always true here.
                await GetContractOverdueDetailsByPoolId(0, isExtension);
            }
            else
            {
                // This runs only when the message or its item is null, so a valid selection keeps
                // its stored vessel id for the toggle check on the next message.
                _vesselId = null;
            }
        }


        /// <summary>
        /// Vessels the item clicked.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void VesselItemClicked(PlanningFleetViewModel selectedItem)
        {
            // Only the selected item is stored here. Any loading depends on what the
            // SelectedVesselItem setter does.
            SelectedVesselItem = selectedItem;
        }
        #endregion

        #endregion
    }
}
