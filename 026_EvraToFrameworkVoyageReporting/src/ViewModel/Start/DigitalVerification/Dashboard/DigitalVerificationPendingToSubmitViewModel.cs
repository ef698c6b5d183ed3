/*
 * Builds the "Ready to Submit" dashboard for digital verification, where a user picks events that
 * are pending submission and sends them on for verification or marks them not applicable. A vessel
 * chosen through RefreshAsync, the side filter view or the vessel lookup search feeds a request to
 * a scroll collection of flat pending events. When that collection finishes refreshing, its events
 * are grouped by posId into activity rows, and from these the selected activities and the event
 * counts are derived. Selection callbacks keep each activity's selected state, the selected list
 * and command availability in step, and Validate enforces single-vessel, whole-sea-passage and
 * in-sequence rules before the submit dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class DigitalVerificationPendingToSubmitViewModel : BaseNavigationViewModel
    {
        #region "Field Declarations"

        /// <summary>
        /// Identifier of the vessel the page is showing, or null when the selected menu item is not
        /// a vessel node; ApplyFilterAction compares it against the side menu selection to skip a
        /// reload when the same vessel is applied again.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Every activity row built by the last refresh, kept apart from the bound collection so
        /// ClearSearch can put the full set back after the shown list has been narrowed.
        /// </summary>
        private List<DigitalVerificationPendingForSubmissionResViewModel> _allPendingForSubmissionActivities;

        private bool _isVesselSelected;

        private DashboardSideViewModel _verificationSideView;

        private UserMenuItem _selectedVessel;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Flat list of pending events returned for the current request; it is created once and
        /// reused, and each refresh ends in RefreshPendingForSubmissionActivities through its
        /// OnRefreshComplete event.
        /// </summary>
        private DigitalVerificationPendingForSubmissionScrollCollection _pendingForSubmissionEvents;

        /// <summary>
        /// Activity rows bound to the view, one per distinct posId, each carrying its events in
        /// EventsList.
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel> _pendingForSubmissionActivities;

        /// <summary>
        /// Activities that are selected or have at least one selected event, rebuilt on each
        /// selection change by SetSelectedActivitiesForSubmission; Submit, Validate and the counts
        /// read their events from here.
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel> _selectedActivitiesForSubmission;

        /// <summary>
        /// Switches the view between all activities and only the selected ones; the two toggle
        /// commands set it to true and false.
        /// </summary>
        private bool _isShowSelectedItems;

        private CommonVesselLookupControlViewModel _vesselLookup;

        private BaseScrollItem<VesselLookupWrapper> _vesselLookupSelectedItem;

        private int _totalEventsCount;

        private int _selectedEventsCount;

        #endregion

        #region "Properties"

        /// <summary>
        /// True only when the chosen menu item is a vessel node, as opposed to an owner or group
        /// node.
        /// </summary>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        public DashboardSideViewModel VerificationSideView
        {
            get { return _verificationSideView; }
            set { Set(() => VerificationSideView, ref _verificationSideView, value); }
        }

        /// <summary>
        /// A real change re-evaluates every command's can-execute state, because refresh depends on
        /// a vessel being chosen, and starts reloading the vessel header. The returned task is not
        /// awaited, so the setter returns while the header loads.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();

                    var task = GetVesselHeaderDetail();
                }
            }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public DigitalVerificationPendingForSubmissionScrollCollection PendingForSubmissionEvents
        {
            get { return _pendingForSubmissionEvents; }
            set
            {
                Set(() => PendingForSubmissionEvents, ref _pendingForSubmissionEvents, value);
            }
        }

        public SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel> PendingForSubmissionActivities
        {
            get { return _pendingForSubmissionActivities; }
            set { Set(() => PendingForSubmissionActivities, ref _pendingForSubmissionActivities, value); }
        }


        public SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel> SelectedActivitiesForSubmission
        {
            get { return _selectedActivitiesForSubmission; }
            set { Set(() => SelectedActivitiesForSubmission, ref _selectedActivitiesForSubmission, value); }
        }


        public bool IsShowSelectedItems
        {
            get { return _isShowSelectedItems; }
            set { Set(() => IsShowSelectedItems, ref _isShowSelectedItems, value); }
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        /// <summary>
        /// Choosing a different vessel in the lookup runs a search straight away; setting it to
        /// null also lands here, where Search finds nothing to search and only refreshes the
        /// clear-search state and the total.
        /// </summary>
        public BaseScrollItem<VesselLookupWrapper> VesselLookupSelectedItem
        {
            get { return _vesselLookupSelectedItem; }
            set
            {
                if (Set(() => VesselLookupSelectedItem, ref _vesselLookupSelectedItem, value))
                {
                    Search();
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Sum of the events across the activities currently in PendingForSubmissionActivities,
        /// recomputed by UpdateTotalEventsCount.
        /// </summary>
        public int TotalEventsCount
        {
            get { return _totalEventsCount; }
            set { Set(() => TotalEventsCount, ref _totalEventsCount, value); }
        }

        /// <summary>
        /// Number of selected events across the selected activities, recomputed by
        /// UpdateSelectedEventsCount.
        /// </summary>
        public int SelectedEventsCount
        {
            get { return _selectedEventsCount; }

            set { Set(() => SelectedEventsCount, ref _selectedEventsCount, value); }
        }

        #endregion

        #region "Commands"

        /// <summary>
        /// Each command below is created on first access and kept until Cleanup sets it back to
        /// null, after which the next access builds a fresh one.
        /// </summary>
        private RelayCommand _refreshCommand;

        private RelayCommand _historyCommand;

        private RelayCommand _submitCommand;

        private RelayCommand _cancelCommand;

        private RelayCommand _toggleShowSelectedItemsCommand;

        private RelayCommand _toggleShowAllCommand;

        private RelayCommand _clearSearchCommand;

        private RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> _eventViewCommand;

        private RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> _selectedActivityEventViewCommand;

        private RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> _viewVerificationCommand;

        private RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> _selectedActivityViewVerificationCommand;

        private RelayCommand _markEventsNotApplicableCommand;

        public RelayCommand RefreshCommand
        {
            // Enabled only while a vessel or menu item is selected; running it asks for
            // confirmation first when there are unsaved changes.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails)); }
        }

        public RelayCommand HistoryCommand
        {
            // Has no can-execute check, so history navigation is always available, even with no
            // vessel selected.
            get { return _historyCommand ?? (_historyCommand = new RelayCommand(NavigateToVerificationHistory)); }
        }

        public RelayCommand SubmitCommand
        {
            get { return _submitCommand ?? (_submitCommand = new RelayCommand(Submit, CanSubmit)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand ToggleShowSelectedItemsCommand
        {
            get { return _toggleShowSelectedItemsCommand ?? (_toggleShowSelectedItemsCommand = new RelayCommand(ToggleShowSelectedItems, CanToggleShowSelectedItems)); }
        }

        public RelayCommand ToggleShowAllCommand
        {
            // Always enabled, so the user can always return to the full list.
            get { return _toggleShowAllCommand ?? (_toggleShowAllCommand = new RelayCommand(ToggleShowAll, CanToggleShowAll)); }
        }

        public RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch)); }
        }

        public RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> EventViewCommand
        {
            // Accepts both activity rows and event rows, unlike the selected-activity and
            // verification variants, which accept event rows only.
            get { return _eventViewCommand ?? (_eventViewCommand = new RelayCommand<DigitalVerificationPendingForSubmissionResViewModel>(EventView, CanEventView)); }
        }

        public RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> SelectedActivityEventViewCommand
        {
            get { return _selectedActivityEventViewCommand ?? (_selectedActivityEventViewCommand = new RelayCommand<DigitalVerificationPendingForSubmissionResViewModel>(SelectedActivityEventView, CanSelectedActivityEventView)); }
        }

        public RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> ViewVerificationCommand
        {
            get { return _viewVerificationCommand ?? (_viewVerificationCommand = new RelayCommand<DigitalVerificationPendingForSubmissionResViewModel>(ViewVerification, CanViewVerification)); }
        }

        public RelayCommand<DigitalVerificationPendingForSubmissionResViewModel> SelectedActivityViewVerificationCommand
        {
            get { return _selectedActivityViewVerificationCommand ?? (_selectedActivityViewVerificationCommand = new RelayCommand<DigitalVerificationPendingForSubmissionResViewModel>(SelectedActivityViewVerification, CanSelectedActivityViewVerification)); }
        }

        public RelayCommand MarkEventsNotApplicableCommand
        {
            // Needs a non-empty selection and the permission flag from a VoyageReporting security
            // key; the key is looked up each time can-execute is evaluated.
            get { return _markEventsNotApplicableCommand ?? (_markEventsNotApplicableCommand = new RelayCommand(MarkEventsNotApplicable, CanMarkEventsNotApplicable)); }
        }

        #endregion

        /// <summary>
        /// Passes the page title, header and icon to the base navigation view model.
        /// </summary>
        public DigitalVerificationPendingToSubmitViewModel() : base("Ready to Submit", "Ready to Submit", new ResourceIcon("RequisitionGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #region "Overide Methods"

        /// <summary>
        /// Creates the vessel lookup and routes its selection back through SelectedVesselChanged
        /// into VesselLookupSelectedItem, which runs the search.
        /// </summary>
        protected override void Initialise()
        {
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, false);
        }

        /// <summary>
        /// Acts only on a VoyageListParameter; any other or null parameter leaves the page
        /// unchanged. If the parameter carries no vessel, the previously selected vessel is kept
        /// and the page reloads for it. The side view is created once, on the first call that has a
        /// vessel, and its ApplyFilterAction event is subscribed at that point, so later calls do
        /// not add handlers again.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is VoyageListParameter)
                {
                    VoyageListParameter param = parameter as VoyageListParameter;

                    if (param.SelectedVessel != null)
                    {
                        SelectedVessel = param.SelectedVessel;
                    }

                    if (SelectedVessel != null)
                    {
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselNode;
                        _vesselId = SelectedVessel.Identifier;
                    }


                    if (VerificationSideView == null && SelectedVessel != null)
                    {
                        VerificationSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                        if (SelectedVessel != null)
                        {
                            VerificationSideView.SelectedMenuItem = SelectedVessel;
                        }

                        VerificationSideView.ApplyFilterAction += OnApplyFilterAction;
                    }

                    RefreshDetails();
                }
            }
        }

        /// <summary>
        /// Raises can-execute changes only for commands already created; history has no can-execute
        /// to raise, and clear-search is raised separately by RaiseSearchCommandChanges.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }

            if (_submitCommand != null)
            {
                _submitCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_toggleShowAllCommand != null)
            {
                _toggleShowAllCommand.RaiseCanExecuteChanged();
            }

            if (_toggleShowSelectedItemsCommand != null)
            {
                _toggleShowSelectedItemsCommand.RaiseCanExecuteChanged();
            }

            if (_viewVerificationCommand != null)
            {
                _viewVerificationCommand.RaiseCanExecuteChanged();
            }

            if (_eventViewCommand != null)
            {
                _eventViewCommand.RaiseCanExecuteChanged();
            }

            if (_selectedActivityViewVerificationCommand != null)
            {
                _selectedActivityViewVerificationCommand.RaiseCanExecuteChanged();
            }

            if (_selectedActivityEventViewCommand != null)
            {
                _selectedActivityEventViewCommand.RaiseCanExecuteChanged();
            }

            if (_markEventsNotApplicableCommand != null)
            {
                _markEventsNotApplicableCommand.RaiseCanExecuteChanged();
            }


            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Runs three checks in order over the selected activities and stops at the first failure,
        /// showing a warning for it. The base validation still runs and both results must be true.
        /// An empty or null selection passes these checks and leaves the result to the base
        /// validation.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;
            if (SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any())
            {
                // The vessel of the first selected activity becomes the reference; any selected
                // activity for another vessel fails the first check.
                string selectedVesselId = SelectedActivitiesForSubmission.Select(a => a.vesId).FirstOrDefault();

                if (!SelectedActivitiesForSubmission.All(x => string.Equals(x.vesId, selectedVesselId)))
                {
                    result = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Inbound and outbound voyages can be submitted for one vessel at a time.");
                }
                else if (SelectedActivitiesForSubmission.Any(x => x.IsActivity && x.isSeaPassage == true && x.IsSelected == false))
                {
                    result = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Select all events in sea passage activity to submit record for verification.");
                }
                else if (result)
                {
                    // Sequence check: no unselected event for the same vessel may start before the
                    // latest selected event. For example, with selected events starting on days 1
                    // and 5 and an unselected one on day 3, day 3 is before day 5 and validation
                    // fails; with the unselected one on day 6 it passes.
                    var selectedEvents = new List<DigitalVerificationPendingForSubmissionResViewModel>();
                    var nonSelectedEvents = new List<DigitalVerificationPendingForSubmissionResViewModel>();

                    SelectedActivitiesForSubmission.ToList().ForEach(act =>
                    {
                        if (act.EventsList != null && act.EventsList.Any(e => e.IsSelected))
                        {
                            selectedEvents.AddRange(act.EventsList.Where(e => e.IsSelected));
                        }
                    });

                    // Unselected events are gathered from every shown activity for the reference
                    // vessel, not only from the selected ones, so gaps in activities nobody picked
                    // are caught as well.
                    PendingForSubmissionActivities.ToList().ForEach(act =>
                    {
                        if (act.EventsList != null && act.EventsList.Any(e => string.Equals(e.vesId, selectedVesselId) && !e.IsSelected))
                        {
                            nonSelectedEvents.AddRange(act.EventsList.Where(e => string.Equals(e.vesId, selectedVesselId) && !e.IsSelected));
                        }
                    });

                    var lastSelectedEvent = selectedEvents != null && selectedEvents.Any() ? selectedEvents.OrderByDescending(x => x.fromDate).FirstOrDefault() : null;
                    if (lastSelectedEvent != null && nonSelectedEvents != null && nonSelectedEvents.Any(x => x.fromDate < lastSelectedEvent.fromDate))
                    {
                        result = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Select events in sequence as per inbound/outbound voyage.");
                    }

                }
            }

            return base.Validate() && result;
        }

        /// <summary>
        /// Raised by the side view when a filter is applied; with unsaved changes it asks before
        /// discarding them, and Confirm continues only on an explicit yes (a null or false answer
        /// does nothing).
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", Confirm);
            }
            else
            {
                ApplyFilterAction();
            }
        }

        private void Confirm(bool? close)
        {
            if (close == true)
            {
                ApplyFilterAction();
            }
        }

        /// <summary>
        /// Picks the vessel to show from the side view. The first branch takes a selected entry in
        /// the vessel list that is not an archived vessel, archived owner or owner node, preferring
        /// a vessel chosen in the side view's lookup when there is one. The second branch takes a
        /// vessel-node menu item and reloads only when its id differs from the current vessel.
        /// Command states are refreshed in every case, including when neither branch applies.
        /// </summary>
        private void ApplyFilterAction()
        {
            if (VerificationSideView != null)
            {
                if ((VerificationSideView.Vessels != null && VerificationSideView.Vessels.SelectedItem != null && VerificationSideView.Vessels.SelectedItem.Entity != null && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselArchived) && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.OwnerArchived) && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.OwnerNode)))
                {
                    VerificationSideView.IsVesselsOpen = false;
                    if (VerificationSideView.VesselLookup.SelectedItem != null)
                    {
                        // A vessel picked through the lookup is wrapped as a vessel-node menu item
                        // shown as "VesselName - AccountingCompanyId", so IsVesselSelected is
                        // always true on this path.
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = $"{VerificationSideView.VesselLookup.SelectedItem.Entity.VesselName} - {VerificationSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                            Identifier = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.VesselNode,
                        };

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselNode;
                        _vesselId = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = VerificationSideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselNode;
                        // A non-vessel entry such as a group keeps no vessel id, so _vesselId is
                        // null while the request falls back to the menu type and identifier.
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }

                    RefreshDetails();
                }
                else if (VerificationSideView.SelectedMenuItem != null && VerificationSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.VesselNode)
                {
                    VerificationSideView.IsVesselsOpen = false;

                    if (VerificationSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        SelectedVessel = VerificationSideView.SelectedMenuItem;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselNode;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                        RefreshDetails();
                    }
                }
            }

            RaiseCommandChanges();
        }

        #endregion

        #region "Private Methods"

        private string GetVesselMenuType(UserMenuItemType type)
        {
            string menuType = SharedFunctions.GetSelectedUserMenuType(type);
            return menuType;
        }

        /// <summary>
        /// Builds the pending-events request from the selected menu item and starts the scroll
        /// collection's refresh; activity rows are rebuilt when OnRefreshComplete fires, not here.
        /// </summary>
        private void RefreshDetails()
        {
            DigitalVerificationPendingForSubmissionReq req = new DigitalVerificationPendingForSubmissionReq();

            if (SelectedVessel != null)
            {
                // When the menu type string is empty or whitespace, the request targets one vessel
                // through vesId. Otherwise vesId stays null and identifier carries the menu item's
                // id, so exactly one of the two is set.
                req.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                req.vesId = string.IsNullOrWhiteSpace(req.menuType) ? SelectedVessel.Identifier : null;
                req.identifier = string.IsNullOrWhiteSpace(req.vesId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                // With no selected vessel, the request uses the owners-group menu type and carries
                // no id.
                req.menuType = GetVesselMenuType(UserMenuItemType.OwnersGroupNode);
            }


            // The collection and its refresh-complete handler are set up only once, so repeated
            // refreshes do not stack handlers. Search contains the same setup, and whichever runs
            // first creates the collection.
            if (PendingForSubmissionEvents == null)
            {
                PendingForSubmissionEvents = new DigitalVerificationPendingForSubmissionScrollCollection(NavigationContext)
                {
                    OnSelectedChanged = RaiseCommandChanges,
                };
                PendingForSubmissionEvents.OnRefreshComplete += RefreshPendingForSubmissionActivities;
            }

            PendingForSubmissionEvents.RefreshData(req);
        }

        /// <summary>
        /// Rebuilds the activity rows from the freshly loaded events. Old collections are detached
        /// from ActivitiesSelectedItemChanged before cleanup so they can no longer trigger count
        /// updates. A collection that is already empty is left in place rather than cleaned up.
        /// </summary>
        private void RefreshPendingForSubmissionActivities()
        {
            if (SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any())
            {
                SelectedActivitiesForSubmission.OnSelectedItemChanged -= ActivitiesSelectedItemChanged;
                SelectedActivitiesForSubmission.Cleanup();
                SelectedActivitiesForSubmission = null;
            }

            if (PendingForSubmissionActivities != null && PendingForSubmissionActivities.Any())
            {
                PendingForSubmissionActivities.OnSelectedItemChanged -= ActivitiesSelectedItemChanged;
                PendingForSubmissionActivities.Cleanup();
                PendingForSubmissionActivities = null;
            }

            if (_allPendingForSubmissionActivities != null && _allPendingForSubmissionActivities.Any())
            {
                _allPendingForSubmissionActivities.ForEach(x => x.Cleanup());
                _allPendingForSubmissionActivities.Clear();
                _allPendingForSubmissionActivities = null;
            }

            // The full list is always recreated, so it is empty rather than null when no events
            // came back.
            _allPendingForSubmissionActivities = new List<DigitalVerificationPendingForSubmissionResViewModel>();

            if (PendingForSubmissionEvents != null && PendingForSubmissionEvents.Any())
            {
                // Groups events by posId in first-seen order. For example, events with posIds A,
                // A, B give two activity rows: A with two events and B with one. Each row is built
                // from the group's first event and is given SelectionChange as its callback.
                var distinctPos = PendingForSubmissionEvents.Select(e => e.posId).Distinct().ToList();
                List<DigitalVerificationPendingForSubmissionResViewModel> activityList = new List<DigitalVerificationPendingForSubmissionResViewModel>();

                if (distinctPos != null && distinctPos.Any())
                {
                    distinctPos.ForEach(a =>
                    {
                        var eventsList = PendingForSubmissionEvents.Where(e => string.Equals(e.posId, a)).Select(e => e.Entity).ToList();
                        DigitalVerificationPendingForSubmissionRes activity = eventsList != null && eventsList.Any() ? eventsList.FirstOrDefault() : null;

                        if (activity != null)
                        {
                            activityList.Add(new DigitalVerificationPendingForSubmissionResViewModel(activity, NavigationContext, true, SelectionChange, eventsList));
                        }
                    });
                }

                _allPendingForSubmissionActivities.AddRange(activityList);
                // The bound collection is created over the full list; when no events came back it
                // is not replaced and may still be null.
                PendingForSubmissionActivities = new SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel>(NavigationContext, _allPendingForSubmissionActivities);
                PendingForSubmissionActivities.OnSelectedItemChanged += ActivitiesSelectedItemChanged;
            }

            UpdateTotalEventsCount();
            UpdateSelectedEventsCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fires when an item in either activity collection reports a selection change; it keeps
        /// the count and command states current.
        /// </summary>
        private void ActivitiesSelectedItemChanged(DigitalVerificationPendingForSubmissionResViewModel model)
        {
            UpdateSelectedEventsCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Selection callback from the rows. When an event row changes, its parent activity is
        /// found by posId and marked selected only when every one of its events is selected. For
        /// example, two of three selected leaves the activity unselected, and selecting the third
        /// marks it selected. The selected list, the count and the commands are then recomputed for
        /// event and activity changes alike.
        /// </summary>
        private void SelectionChange(DigitalVerificationPendingForSubmissionResViewModel data)
        {
            if (data != null && !data.IsActivity)
            {
                var activity = PendingForSubmissionActivities.FirstOrDefault(x => x.IsActivity && string.Equals(x.posId, data.posId));

                if (activity != null && activity.EventsList != null && activity.EventsList.Any())
                {
                    var isSelect = !activity.EventsList.Any(x => !x.IsSelected);
                    activity.SetIsSelected(isSelect);
                }
            }

            SetSelectedActivitiesForSubmission();

            UpdateSelectedEventsCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds the selected list in place, keeping the same collection and its handler. An
        /// activity is kept unless it is unselected, has an event list and none of its events is
        /// selected. So a selected activity, a partly selected activity, and an activity with no
        /// event list all end up in the list.
        /// </summary>
        private void SetSelectedActivitiesForSubmission()
        {
            if (SelectedActivitiesForSubmission == null)
            {

                SelectedActivitiesForSubmission = new SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel>(NavigationContext);
                SelectedActivitiesForSubmission.OnSelectedItemChanged += ActivitiesSelectedItemChanged;
            }

            if (SelectedActivitiesForSubmission != null && PendingForSubmissionActivities != null)
            {
                SelectedActivitiesForSubmission.RemoveAll();
                SelectedActivitiesForSubmission.AddRange(PendingForSubmissionActivities.Where(x => x.IsActivity && (!(x.IsSelected == false && x.EventsList != null) || x.EventsList.Any(e => e.IsSelected))));
            }
        }

        /// <summary>
        /// Callback given to the vessel lookup in Initialise; it goes through the property setter
        /// so that the change runs a search.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            VesselLookupSelectedItem = vessel;
        }

        /// <summary>
        /// Refreshes the clear-search command and recalculates the total, since a search or a clear
        /// can change which activities are shown.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            if (_clearSearchCommand != null)
            {
                _clearSearchCommand.RaiseCanExecuteChanged();
            }

            UpdateTotalEventsCount();
        }

        /// <summary>
        /// Clears out any previous header first, so a vessel that is not a vessel node leaves
        /// VesselHeaderDetail null. For a vessel node it creates a new header model for that vessel
        /// and awaits its load.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.VesselNode)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                await VesselHeaderDetail.RefreshDetail();
            }

        }

        /// <summary>
        /// Opens verification history for the selected vessel over the three months up to midnight
        /// today. Both bounds have their time set to 00:00, so today's own events fall after the
        /// end bound. AddMonths clamps the day when the earlier month is shorter, so a start on the
        /// 31st can become the 30th or earlier.
        /// </summary>
        private void NavigateToVerificationHistory()
        {
            DateTime now = DateTime.Now;

            VoyageListParameter param = new VoyageListParameter()
            {
                Filter = new VoyageListFilter()
                {
                    StartDateTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Unspecified).AddMonths(-3),
                    EndDateTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Unspecified),
                    UserMenuItem = SelectedVessel
                }
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, param);
        }

        private bool CanRefreshPageDetails()
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// Reloads the list for the current vessel; with unsaved changes it asks first and reloads
        /// only on an explicit yes.
        /// </summary>
        private void RefreshPageDetails()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj == true)
                    {
                        RefreshDetails();
                    }
                });
            }
            else
            {
                RefreshDetails();
            }
        }

        private bool CanSubmit()
        {
            return SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any();
        }

        /// <summary>
        /// Validates first, then collects the entities of every selected event across the selected
        /// activities and opens the submit-to-verifier dialog with them. RefreshDetails is passed
        /// as OnSaveAction so the list reloads once the dialog saves. The method is async void with
        /// no await, so it returns as soon as navigation is requested.
        /// </summary>
        private async void Submit()
        {
            if (Validate())
            {
                if (SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any())
                {
                    List<DigitalVerificationPendingForSubmissionRes> events = new List<DigitalVerificationPendingForSubmissionRes>();
                    SelectedActivitiesForSubmission.ToList().ForEach(act =>
                    {
                        if (act.EventsList != null && act.EventsList.Any(e => e.IsSelected))
                        {
                            events.AddRange(act.EventsList.Where(e => e.IsSelected).Select(x => x.Entity));
                        }
                    });

                    VoyageListParameter param = new VoyageListParameter();
                    param.OnSaveAction = RefreshDetails;
                    param.SharedObject = events;

                    VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSubmitToVerifierDialog(NavigationContext, param);
                }
            }
        }

        /// <summary>
        /// Enabled only when the navigation context holds unsaved changes.
        /// </summary>
        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj == true)
                    {
                        CancelConfirmed();
                    }
                });
            }
            else
            {
                CancelConfirmed();
            }
        }

        /// <summary>
        /// Clears any vessel search first, then walks every activity that is selected, dirty or has
        /// a selected event. It unselects and clears the dirty flag on each event and then on the
        /// activity, and finally refreshes command states.
        /// </summary>
        private void CancelConfirmed()
        {
            ClearSearch();
            if (PendingForSubmissionActivities != null && PendingForSubmissionActivities.Any(x => x.IsSelected || x.IsDirty || (x.EventsList != null && x.EventsList.Any(e => e.IsSelected))))
            {
                PendingForSubmissionActivities.Where(x => x.IsSelected || x.IsDirty || (x.EventsList != null && x.EventsList.Any(e => e.IsSelected))).ToList().ForEach(x =>
                {
                    if (x.EventsList != null && x.EventsList.Any())
                    {
                        x.EventsList.ToList().ForEach(e =>
                        {
                            e.IsSelected = false;
                            e.ClearIsDirty();
                        });
                    }

                    x.IsSelected = false;
                    x.ClearIsDirty();
                });
            }

            RaiseCommandChanges();
        }

        private bool CanToggleShowSelectedItems()
        {
            return SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any();
        }

        /// <summary>
        /// Shows only the selected activities; it is enabled only while at least one activity is
        /// selected.
        /// </summary>
        private void ToggleShowSelectedItems()
        {
            IsShowSelectedItems = true;
        }


        private bool CanToggleShowAll()
        {
            return true;
        }

        private void ToggleShowAll()
        {
            IsShowSelectedItems = false;
        }

        /// <summary>
        /// A search needs a lookup item whose entity has a non-blank VesselId.
        /// </summary>
        private bool CanSearch()
        {
            return _vesselLookupSelectedItem != null && _vesselLookupSelectedItem.Entity != null && !string.IsNullOrWhiteSpace(_vesselLookupSelectedItem.Entity.VesselId);
        }

        /// <summary>
        /// Requests pending events for the vessel chosen in the lookup. The request carries only
        /// vesId, with no menu type or identifier. When no search is possible, it only refreshes
        /// the clear-search state and the total.
        /// </summary>
        private void Search()
        {
            if (CanSearch())
            {
                String vesselId = _vesselLookupSelectedItem.Entity.VesselId;
                DigitalVerificationPendingForSubmissionReq req = new DigitalVerificationPendingForSubmissionReq();
                req.vesId = vesselId;

                if (PendingForSubmissionEvents == null)
                {
                    PendingForSubmissionEvents = new DigitalVerificationPendingForSubmissionScrollCollection(NavigationContext)
                    {
                        OnSelectedChanged = RaiseCommandChanges,
                    };
                    PendingForSubmissionEvents.OnRefreshComplete += RefreshPendingForSubmissionActivities;
                }

                PendingForSubmissionEvents.RefreshData(req);
            }

            RaiseSearchCommandChanges();
        }

        /// <summary>
        /// Enabled while a lookup vessel is chosen, or while the shown activity count differs from
        /// the full list, meaning the view has been narrowed.
        /// </summary>
        private bool CanClearSearch()
        {
            return VesselLookupSelectedItem != null || (_allPendingForSubmissionActivities != null && _pendingForSubmissionActivities != null && !_allPendingForSubmissionActivities.Count.Equals(_pendingForSubmissionActivities.Count));
        }

        /// <summary>
        /// The search state is read before the lookup is cleared, because clearing sets
        /// VesselLookupSelectedItem to null and the state would be lost. If a search was active,
        /// the list is reloaded for the selected menu vessel. After that, the full activity set is
        /// restored whenever the shown collection has a different count.
        /// </summary>
        private void ClearSearch()
        {
            bool wasSearched = VesselLookupSelectedItem != null;

            if (VesselLookup != null)
            {
                VesselLookup.Clear();
            }

            VesselLookupSelectedItem = null;

            if (wasSearched)
            {
                RefreshDetails();
            }

            if (_allPendingForSubmissionActivities != null && _allPendingForSubmissionActivities.Any())
            {
                if (PendingForSubmissionActivities == null)
                {
                    PendingForSubmissionActivities = new SpecialisedObservableCollection<DigitalVerificationPendingForSubmissionResViewModel>(NavigationContext);
                }

                // Compares counts only. A shown collection with the same number of rows as the
                // full list is left as it is, while a missing collection is created empty and then
                // filled.
                if (_allPendingForSubmissionActivities != null && _pendingForSubmissionActivities != null && !_allPendingForSubmissionActivities.Count.Equals(_pendingForSubmissionActivities.Count))
                {
                    if (PendingForSubmissionActivities != null && PendingForSubmissionActivities.Any())
                    {
                        PendingForSubmissionActivities.RemoveAll();
                    }

                    PendingForSubmissionActivities.AddRange(_allPendingForSubmissionActivities);
                }
            }

            RaiseSearchCommandChanges();
        }

        private bool CanEventView(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            return selectedItem != null;
        }

        /// <summary>
        /// Has no null guard of its own and relies on CanEventView having rejected a null item.
        /// </summary>
        private void EventView(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            selectedItem.NavigateToEventDetail();
        }

        /// <summary>
        /// Limited to event rows, since activity rows are groups rather than single events.
        /// </summary>
        private bool CanSelectedActivityEventView(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            return selectedItem != null && !selectedItem.IsActivity;
        }

        private void SelectedActivityEventView(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            selectedItem.NavigateToEventDetail();
        }

        /// <summary>
        /// Verification can be opened only for event rows, never for activity rows.
        /// </summary>
        private bool CanViewVerification(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            return selectedItem != null && !selectedItem.IsActivity;
        }

        private void ViewVerification(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            selectedItem.ViewVerification();
        }

        private bool CanSelectedActivityViewVerification(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            return selectedItem != null && !selectedItem.IsActivity;
        }

        private void SelectedActivityViewVerification(DigitalVerificationPendingForSubmissionResViewModel selectedItem)
        {
            selectedItem.ViewVerification();
        }

        /// <summary>
        /// Resets the count to zero and adds the selected events of each selected activity. For
        /// example, two of three events in one activity plus one in another gives three. Each
        /// addition goes through the property setter, so the view may see the intermediate totals.
        /// </summary>
        private void UpdateSelectedEventsCount()
        {
            SelectedEventsCount = 0;
            if (SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any())
            {
                SelectedActivitiesForSubmission.ToList().ForEach(x =>
                {
                    if (x.EventsList != null && x.EventsList.Any(e => e.IsSelected))
                    {
                        SelectedEventsCount += x.EventsList.Count(e => e.IsSelected);
                    }
                });
            }
        }

        /// <summary>
        /// Counts every event in the shown activities, selected or not; when the shown list is null
        /// or empty, the total stays zero.
        /// </summary>
        private void UpdateTotalEventsCount()
        {
            TotalEventsCount = 0;
            if (PendingForSubmissionActivities != null && PendingForSubmissionActivities.Any())
            {
                PendingForSubmissionActivities.ToList().ForEach(x =>
                {
                    if (x.EventsList != null && x.EventsList.Any())
                    {
                        TotalEventsCount += x.EventsList.Count();
                    }
                });
            }
        }

        private bool CanMarkEventsNotApplicable()
        {
            return SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any() && VMService.ModuleService.GetSecurityKey("VoyageReporting", "F8771668-4296-43D4-85A9-7356AF5DB863").Permission;
        }

        /// <summary>
        /// Collects the selected events the same way Submit does, but skips Validate, and opens the
        /// not-applicable dialog with RefreshDetails as its save action.
        /// </summary>
        private void MarkEventsNotApplicable()
        {
            if (SelectedActivitiesForSubmission != null && SelectedActivitiesForSubmission.Any())
            {
                List<DigitalVerificationPendingForSubmissionRes> events = new List<DigitalVerificationPendingForSubmissionRes>();
                SelectedActivitiesForSubmission.ToList().ForEach(act =>
                {
                    if (act.EventsList != null && act.EventsList.Any(e => e.IsSelected))
                    {
                        events.AddRange(act.EventsList.Where(e => e.IsSelected).Select(x => x.Entity));
                    }
                });

                VoyageListParameter param = new VoyageListParameter();
                param.OnSaveAction = RefreshDetails;
                param.SharedObject = events;

                VMService.ModuleNavigationService.VoyageReporting.NavigateToNotApplicableForVerificationDialog(NavigationContext, param);
            }
        }

        #endregion

        #region "Standard Functions"

        /// <summary>
        /// Works on the backing fields so the property setters' side effects, such as reloading the
        /// header or raising command changes, do not fire during teardown. Each event handler is
        /// removed before its owner is cleaned up. The command fields are nulled so the lazy
        /// getters would build new ones, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_verificationSideView != null)
            {
                _verificationSideView.ApplyFilterAction -= OnApplyFilterAction;
                _verificationSideView.Cleanup();
                _verificationSideView = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_vesselLookupSelectedItem != null)
            {
                _vesselLookupSelectedItem.Cleanup();
                _vesselLookupSelectedItem = null;
            }

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_pendingForSubmissionEvents != null)
            {
                _pendingForSubmissionEvents.OnRefreshComplete -= RefreshPendingForSubmissionActivities;
                _pendingForSubmissionEvents.Cleanup();
                _pendingForSubmissionEvents = null;
            }

            if (_selectedActivitiesForSubmission != null)
            {
                _selectedActivitiesForSubmission.OnSelectedItemChanged -= ActivitiesSelectedItemChanged;
                _selectedActivitiesForSubmission.Cleanup();
                _selectedActivitiesForSubmission = null;
            }

            if (_pendingForSubmissionActivities != null)
            {
                _pendingForSubmissionActivities.OnSelectedItemChanged -= ActivitiesSelectedItemChanged;
                _pendingForSubmissionActivities.Cleanup();
                _pendingForSubmissionActivities = null;
            }

            if (_allPendingForSubmissionActivities != null)
            {
                _allPendingForSubmissionActivities.ForEach(x => x.Cleanup());
                _allPendingForSubmissionActivities.Clear();
                _allPendingForSubmissionActivities = null;
            }

            _refreshCommand = null;
            _historyCommand = null;
            _submitCommand = null;
            _cancelCommand = null;
            _toggleShowAllCommand = null;
            _toggleShowSelectedItemsCommand = null;
            _clearSearchCommand = null;
            _eventViewCommand = null;
            _selectedActivityEventViewCommand = null;
            _viewVerificationCommand = null;
            _selectedActivityViewVerificationCommand = null;
            _markEventsNotApplicableCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
