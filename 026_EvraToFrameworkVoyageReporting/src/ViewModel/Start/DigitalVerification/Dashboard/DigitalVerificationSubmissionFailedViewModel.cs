/*
 * Runs a dashboard page that lists digital-verification events whose submission failed, grouped
 * into batches by dvbId, for the vessel or menu level chosen in a side filter panel. Refresh and
 * the side panel's filter action set SelectedVessel and _vesselId, then RefreshDetails asks the
 * events collection to reload, and its callback RefreshSubmissionFailedActivities rebuilds the
 * batch rows, the full batch list kept for restoring after a search, and the event counts. A
 * vessel lookup narrows the list through Search, and ClearSearch reloads and restores it. Batch
 * ticks pass through BatchSelectionChange into SelectedBatchesForSubmission for Submit, while row
 * commands open event views, data correction or a per-event submit-to-verifier flow gated by
 * CheckIsFirstEventForVessel. After any selection or list change RaiseCommandChanges has to run so
 * bound buttons recheck their can-execute state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class DigitalVerificationSubmissionFailedViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Identifier of the current vessel, or null when the current menu selection is not a
        /// vessel. ApplyFilterAction compares a newly picked vessel against it so that choosing the
        /// same vessel again skips the reload.
        /// </summary>
        private string _vesselId;
        private bool _isShowSelectedItems;
        private bool _isVesselSelected;
        /// <summary>
        /// Every batch row built by the last RefreshSubmissionFailedActivities. ClearSearch
        /// compares its count with the shown batches and refills SubmissionFailedBatches from it
        /// when they differ, and CleanUpLists cleans up and drops each entry before a rebuild.
        /// </summary>
        private List<VerificationSubmissionFailedEventsResViewModel> _allSubmissionFailedBatches;
        /// <summary>
        /// Result of the last future-event lookup. GetFutureEventDetailsForEventAsync resets it to
        /// null before each call, so null means either no lookup result or a failed lookup.
        /// </summary>
        private List<FutureEventDetailsResponse> _futureEventDetailsResponse;
        #endregion

        #region Properties
        /// <summary>
        /// ToggleShowSelectedItemsCommand sets this to true and ToggleShowAllCommand sets it back
        /// to false; neither command changes any list, so the switch between the full and the
        /// selected view is left to whatever binds to this flag.
        /// </summary>
        public bool IsShowSelectedItems
        {
            get { return _isShowSelectedItems; }
            set { Set(() => IsShowSelectedItems, ref _isShowSelectedItems, value); }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> VesselLookupSelectedItem
        {
            get { return _vesselLookupSelectedItem; }
            set
            {
                // Set returns true only when the value really changes, so picking the same lookup
                // item again triggers no new search. Setting null, as ClearSearch does, still
                // calls Search, which then does nothing because CanSearch fails, and only the
                // search command state and total count are refreshed.
                if (Set(() => VesselLookupSelectedItem, ref _vesselLookupSelectedItem, value))
                {
                    Search();
                    RaiseSearchCommandChanges();
                }
            }
        }

        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // The new vessel changes what RefreshCommand can do, so command states are raised
                // before the header load starts.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();

                    // The header load is started but not awaited, so the setter returns before
                    // VesselHeaderDetail is rebuilt; for a non-vessel selection the load just
                    // leaves the header null.
                    var vesselHeaderTask = GetVesselHeaderDetail();
                }
            }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public DashboardSideViewModel VerificationSideView
        {
            get { return _verificationSideView; }
            set { Set(() => VerificationSideView, ref _verificationSideView, value); }
        }

        /// <summary>
        /// Batch rows currently shown. RefreshSubmissionFailedActivities replaces the whole
        /// collection on each reload, and ClearSearch can refill it from
        /// _allSubmissionFailedBatches.
        /// </summary>
        public SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel> SubmissionFailedBatches
        {
            get { return _submissionFailedBatches; }
            set { Set(() => SubmissionFailedBatches, ref _submissionFailedBatches, value); }
        }

        /// <summary>
        /// Batches ticked for submission, rebuilt by BatchSelectionChange from the selected batch
        /// rows. An empty or null collection disables Submit and the show-selected toggle.
        /// </summary>
        public SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel> SelectedBatchesForSubmission
        {
            get { return _selectedBatchesForSubmission; }
            set { Set(() => SelectedBatchesForSubmission, ref _selectedBatchesForSubmission, value); }
        }

        /// <summary>
        /// Loaded event rows, flat rather than batched. It is created lazily by Search or
        /// RefreshDetails with RefreshSubmissionFailedActivities as its callback, and
        /// CheckIsFirstEventForVessel relies on its order.
        /// </summary>
        public VerificationSubmissionFailedEventsEntityCollection SubmissionFailedEvents
        {
            get { return _submissionFailedEvents; }
            set { Set(() => SubmissionFailedEvents, ref _submissionFailedEvents, value); }
        }

        /// <summary>
        /// Sum of the EventsList counts of every shown batch, recomputed by UpdateTotalEventsCount
        /// after each reload and each search change.
        /// </summary>
        public int TotalEventsCount
        {
            get { return _totalEventsCount; }
            set { Set(() => TotalEventsCount, ref _totalEventsCount, value); }
        }

        /// <summary>
        /// Sum of the EventsList counts of the selected batches in SelectedBatchesForSubmission,
        /// recomputed after every batch tick.
        /// </summary>
        public int SelectedEventsCount
        {
            get { return _selectedEventsCount; }
            set { Set(() => SelectedEventsCount, ref _selectedEventsCount, value); }
        }
        #endregion

        #region Commands
        public RelayCommand RefreshCommand
        {
            get
            {
                // Every command is created on first read and cached; RaiseCommandChanges skips
                // commands still null, and Cleanup nulls them so a later read would build new
                // ones.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails));
            }
        }

        public RelayCommand HistoryCommand
        {
            get
            {
                return _historyCommand ?? (_historyCommand = new RelayCommand(NavigateToVerificationHistory));
            }
        }

        public RelayCommand SubmitCommand
        {
            get
            {
                return _submitCommand ?? (_submitCommand = new RelayCommand(Submit, CanSubmit));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        public RelayCommand ToggleShowSelectedItemsCommand
        {
            get
            {
                return _toggleShowSelectedItemsCommand ?? (_toggleShowSelectedItemsCommand = new RelayCommand(ToggleShowSelectedItems, CanToggleShowSelectedItems));
            }
        }

        public RelayCommand ToggleShowAllCommand
        {
            get
            {
                return _toggleShowAllCommand ?? (_toggleShowAllCommand = new RelayCommand(ToggleShowAll, CanToggleShowAll));
            }
        }

        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> EventViewCommand
        {
            get
            {
                return _eventViewCommand ?? (_eventViewCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(EventView, CanEventView));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> SubmitToVerifyEventCommand
        {
            get
            {
                return _submitToVerifyEventCommand ?? (_submitToVerifyEventCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(SubmitToVerifyEvent, CanSubmitToVerifyEvent));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> DataCorrectionCommand
        {
            get
            {
                return _dataCorrectionCommand ?? (_dataCorrectionCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(DataCorrection, CanDataCorrection));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> SelectedBatchEventViewCommand
        {
            get
            {
                return _selectedBatchEventViewCommand ?? (_selectedBatchEventViewCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(SelectedBatchEventView, CanSelectedBatchEventView));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> ViewVerificationCommand
        {
            get
            {
                return _viewVerificationCommand ?? (_viewVerificationCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(ViewVerification, CanViewVerification));
            }
        }

        public RelayCommand<VerificationSubmissionFailedEventsResViewModel> SelectedBatchViewVerificationCommand
        {
            get
            {
                return _selectedBatchViewVerificationCommand ?? (_selectedBatchViewVerificationCommand = new RelayCommand<VerificationSubmissionFailedEventsResViewModel>(SelectedBatchViewVerification, CanSelectedBatchViewVerification));
            }
        }
        #endregion

        #region Private Property
        private SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel> _submissionFailedBatches;
        private SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel> _selectedBatchesForSubmission;
        private VerificationSubmissionFailedEventsEntityCollection _submissionFailedEvents;
        private int _totalEventsCount;
        private int _selectedEventsCount;
        private RelayCommand _refreshCommand;
        private RelayCommand _historyCommand;
        private RelayCommand _submitCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _toggleShowSelectedItemsCommand;
        private RelayCommand _toggleShowAllCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _eventViewCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _submitToVerifyEventCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _dataCorrectionCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _selectedBatchEventViewCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _viewVerificationCommand;
        private RelayCommand<VerificationSubmissionFailedEventsResViewModel> _selectedBatchViewVerificationCommand;
        private CommonVesselLookupControlViewModel _vesselLookup;
        private EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> _vesselLookupSelectedItem;
        private UserMenuItem _selectedVessel;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private DashboardSideViewModel _verificationSideView;
        #endregion

        #region Constructors
        /// <summary>
        /// Passes the page titles and the icon resource key to the navigation base.
        /// </summary>
        public DigitalVerificationSubmissionFailedViewModel() : base("Submission Failed", "Submission Failed", new ResourceIcon("ExclamationWithEllipseGeometry"))
        {
        }
        #endregion

        protected override void Initialise()
        {
            // The lookup reports a chosen vessel through SelectedVesselChanged, which stores it in
            // VesselLookupSelectedItem and so starts a Search.
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, false);
        }

        protected override void Refresh(object parameter)
        {
            // Only a VoyageListParameter drives a reload; any other parameter, including null,
            // just refreshes command states.
            if (parameter != null && parameter is VoyageListParameter)
            {
                VoyageListParameter param = parameter as VoyageListParameter;

                if (param.SelectedVessel is not null)
                {
                    SelectedVessel = param.SelectedVessel;
                }

                // When the parameter carries no vessel, the vessel already selected is kept and
                // its flags are recomputed, so a revisit reloads the same vessel.
                if (SelectedVessel is not null)
                {
                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                    _vesselId = SelectedVessel.Identifier;
                }

                // The side panel is built once, the first time a vessel is known; later refreshes
                // reuse it and its existing ApplyFilterAction subscription, which Cleanup removes.
                if (VerificationSideView is null && SelectedVessel is not null)
                {
                    VerificationSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                    if (SelectedVessel is not null)
                    {
                        VerificationSideView.SelectedMenuItem = SelectedVessel;
                    }
                    VerificationSideView.ApplyFilterAction += OnApplyFilterAction;
                }
                RefreshDetails();
            }
            // Runs on every Refresh path so the buttons reflect the vessel set above, even when no
            // reload happened.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The history and clear-search commands are not raised here: HistoryCommand has no
            // can-execute check, and ClearSearchCommand is raised by RaiseSearchCommandChanges.
            if (_refreshCommand is not null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }

            if (_submitCommand is not null)
            {
                _submitCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand is not null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_toggleShowAllCommand is not null)
            {
                _toggleShowAllCommand.RaiseCanExecuteChanged();
            }

            if (_toggleShowSelectedItemsCommand is not null)
            {
                _toggleShowSelectedItemsCommand.RaiseCanExecuteChanged();
            }

            if (_viewVerificationCommand is not null)
            {
                _viewVerificationCommand.RaiseCanExecuteChanged();
            }

            if (_eventViewCommand is not null)
            {
                _eventViewCommand.RaiseCanExecuteChanged();
            }

            if (_selectedBatchViewVerificationCommand is not null)
            {
                _selectedBatchViewVerificationCommand.RaiseCanExecuteChanged();
            }

            if (_selectedBatchEventViewCommand is not null)
            {
                _selectedBatchEventViewCommand.RaiseCanExecuteChanged();
            }

            if (_submitToVerifyEventCommand is not null)
            {
                _submitToVerifyEventCommand.RaiseCanExecuteChanged();
            }

            if (_dataCorrectionCommand is not null)
            {
                _dataCorrectionCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void OnApplyFilterAction()
        {
            // A dirty navigation context means unsaved edits would be dropped by the reload, so
            // the user must confirm first; Confirm runs the filter only on an explicit yes.
            if (NavigationContext is not null && NavigationContext.IsDirty)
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
            // A null result, such as a dismissed dialog, is treated the same as a no.
            if (close == true)
            {
                ApplyFilterAction();
            }
        }

        private void ApplyFilterAction()
        {
            if (VerificationSideView is not null)
            {
                // The first branch takes any side-panel menu entity that is not an account
                // company, fleet or vessel group; a Company entry, for example, passes, becomes
                // SelectedVessel with IsVesselSelected false and _vesselId null, and the reload
                // then asks for company-level data.
                if (VerificationSideView.Vessels is not null && VerificationSideView.Vessels.SelectedItem is not null && VerificationSideView.Vessels.SelectedItem.Entity is not null
                && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.AccountCompany)
                && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet)
                && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselGroup))
                {
                    VerificationSideView.IsVesselsOpen = false;

                    // A vessel picked in the side panel's lookup takes priority over the menu
                    // entity, and a Vessel menu item is built from it.
                    if (VerificationSideView.VesselLookup.SelectedItem is not null)
                    {
                        // For a vessel named Alpha under accounting company 123 the label reads
                        // "Alpha - 123".
                        SelectedVessel = new UserMenuItem()
                        {
                            DisplayText = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + VerificationSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = VerificationSideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        // Only vessel entries keep an id; other menu levels clear _vesselId so a
                        // later vessel pick in the second branch always differs and reloads.
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }
                    RefreshDetails();
                }
                else if (VerificationSideView.SelectedMenuItem is not null && VerificationSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    VerificationSideView.IsVesselsOpen = false;

                    // The second branch covers a vessel picked through SelectedMenuItem and
                    // reloads only when it differs from the loaded one; the first branch always
                    // reloads.
                    if (VerificationSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        SelectedVessel = VerificationSideView.SelectedMenuItem;

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;

                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;

                        RefreshDetails();
                    }
                }
            }
            // Runs even when neither branch matched, so command states still follow whatever
            // selection the panel now holds.
            RaiseCommandChanges();
        }

        private void SelectedVesselChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> vessel)
        {
            VesselLookupSelectedItem = vessel;
        }

        private void NavigateToVerificationHistory()
        {
            // The history filter covers the three months up to today, with both ends cut to
            // midnight; AddMonths clamps the day, so on the 31st with a 30-day target month the
            // start falls on the 30th.
            DateTime ss = DateTime.Now;
            VoyageListParameter param = new VoyageListParameter
            {
                Filter = new VoyageListFilter
                {
                    StartDateTime = new DateTime(ss.Year, ss.Month, ss.Day, 0, 0, 0, DateTimeKind.Unspecified).AddMonths(-3),
                    EndDateTime = new DateTime(ss.Year, ss.Month, ss.Day, 0, 0, 0, DateTimeKind.Unspecified),
                    UserMenuItem = SelectedVessel
                }
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, param);
        }

        private bool CanRefreshPageDetails()
        {
            return SelectedVessel is not null;
        }

        private void RefreshPageDetails()
        {
            // Reloading replaces the event rows, so unsaved edits are confirmed away first, in the
            // same way as the filter and cancel paths.
            if (NavigationContext is not null && NavigationContext.IsDirty)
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
            // Submit needs at least one ticked batch; BatchSelectionChange keeps this list in step
            // with the ticks.
            return SelectedBatchesForSubmission is not null && SelectedBatchesForSubmission.Any();
        }

        private async void Submit()
        {
            if (SelectedBatchesForSubmission is not null && SelectedBatchesForSubmission.Any())
            {
                List<VerificationSubmissionFailedEventsRes> events = new List<VerificationSubmissionFailedEventsRes>();
                // Flattens the selected batches into their event entities; a selected batch
                // holding three events sends those three, and a batch with a null or empty
                // EventsList adds nothing.
                SelectedBatchesForSubmission.ToList().ForEach(act =>
                {
                    if (act.EventsList is not null && act.EventsList.Any())
                    {
                        events.AddRange(act.EventsList.Select(x => x.Entity));
                    }
                });

                VoyageListParameter param = new VoyageListParameter();
                // The dialog calls RefreshDetails after saving, so the page reloads from the
                // server instead of patching rows.
                param.OnSaveAction = RefreshDetails;
                param.SharedObject = events;
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSubmitToVerifierDialog(NavigationContext, param);
            }
        }

        private bool CanCancel()
        {
            // Cancel is only offered while the navigation context has unsaved changes.
            return NavigationContext is not null && NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            if (NavigationContext is not null && NavigationContext.IsDirty)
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

        private void CancelConfirmed()
        {
            ClearSearch();

            // After the search is cleared, every batch that is ticked or edited is unticked and
            // has its dirty flag cleared, then command states are raised so Submit and Cancel
            // follow.
            if (SubmissionFailedBatches is not null && SubmissionFailedBatches.Any(x => x.IsSelected || x.IsDirty))
            {
                SubmissionFailedBatches.Where(x => x.IsSelected || x.IsDirty).ToList().ForEach(x =>
                {
                    x.IsSelected = false;
                    x.ClearIsDirty();
                });
            }

            RaiseCommandChanges();
        }

        private bool CanToggleShowSelectedItems()
        {
            return SelectedBatchesForSubmission is not null && SelectedBatchesForSubmission.Any();
        }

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

        private bool CanSearch()
        {
            // A search needs a lookup item with an entity and a non-blank vessel id; anything less
            // makes Search skip the load.
            return _vesselLookupSelectedItem is not null && _vesselLookupSelectedItem.Entity is not null && !string.IsNullOrWhiteSpace(_vesselLookupSelectedItem.Entity.VesselId);
        }

        private void Search()
        {
            if (CanSearch())
            {
                string vesselId = _vesselLookupSelectedItem.Entity.VesselId;

                // The search request sets only vesId, with no menu type or identifier, unlike
                // RefreshDetails.
                VerificationSubmissionFailedEventsReq req = new VerificationSubmissionFailedEventsReq();
                req.vesId = vesselId;

                // The collection is shared with RefreshDetails, so whichever runs first creates it
                // with the same callback and OnSelected hook.
                if (SubmissionFailedEvents is null)
                {
                    SubmissionFailedEvents = new VerificationSubmissionFailedEventsEntityCollection(NavigationContext, RefreshSubmissionFailedActivities)
                    {
                        OnSelected = RaiseCommandChanges
                    };
                }

                SubmissionFailedEvents.RefreshData(req);
            }

            RaiseSearchCommandChanges();
        }

        private bool CanClearSearch()
        {
            // Clearing is offered when a lookup vessel is chosen, or when the shown batches differ
            // in count from the full list.
            return VesselLookupSelectedItem is not null || (_allSubmissionFailedBatches is not null && _submissionFailedBatches is not null && (_allSubmissionFailedBatches.Count != _submissionFailedBatches.Count));
        }

        private void ClearSearch()
        {
            // Captured before the lookup is cleared, because setting VesselLookupSelectedItem to
            // null below wipes the evidence that a search was active.
            bool wasSearched = VesselLookupSelectedItem is not null;

            if (VesselLookup is not null)
            {
                VesselLookup.Clear();
            }

            VesselLookupSelectedItem = null;

            // Only a real search narrowed the data, so only then is the unfiltered list reloaded.
            if (wasSearched)
            {
                RefreshDetails();
            }

            if (_allSubmissionFailedBatches is not null && _allSubmissionFailedBatches.Any())
            {
                if (SubmissionFailedBatches is null)
                {
                    SubmissionFailedBatches = new SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel>(NavigationContext);
                }

                // Refills the shown batches from the full list only when the counts differ; equal
                // counts are taken to mean nothing was filtered out.
                if (_allSubmissionFailedBatches is not null && _submissionFailedBatches is not null && (_allSubmissionFailedBatches.Count != _submissionFailedBatches.Count))
                {
                    if (SubmissionFailedBatches is not null && SubmissionFailedBatches.Any())
                    {
                        SubmissionFailedBatches.RemoveAll();
                    }

                    SubmissionFailedBatches.AddRange(_allSubmissionFailedBatches);
                }
            }

            RaiseSearchCommandChanges();
        }

        private bool CanEventView(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            return selectedItem is not null;
        }

        private void EventView(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            selectedItem.NavigateToEventDetail();
        }

        private bool CanDataCorrection(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // Data correction needs both a row and the permission returned for this key in the
            // VoyageReporting module.
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "517A9678-4A0A-40DB-A303-CBBC8C45B351").Permission && selectedItem is not null;
        }

        private void DataCorrection(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // selectedItem must not be null here, because the first-event check reads its fields
            // before any null test; the can-execute check rejects null rows.
            bool canAllowedFirstEvent = CheckIsFirstEventForVessel(selectedItem);

            if (canAllowedFirstEvent)
            {
                // Port events, not a sea passage and with a ppfId, open the port event view named
                // by eventViewName in data-correction edit mode, with RefreshList as the callback
                // that reloads this page.
                if (selectedItem is not null && !selectedItem.isSeaPassage && !string.IsNullOrWhiteSpace(selectedItem.ppfId))
                {
                    var entityParam = new VoyageListParameter()
                    {
                        PosId = selectedItem.posId,
                        VesselId = selectedItem.vesId,
                        PsfId = selectedItem.psfId,
                        PpfId = selectedItem.ppfId,
                        EventName = selectedItem is not null ? selectedItem.eventName : null,
                        IsFromAwaitingReview = true,
                        RefreshPendingReview = RefreshList,
                        CanEditView = true,
                        ISDataCorrectionView = true,
                    };
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, selectedItem.eventViewName, entityParam);
                }
                else if (selectedItem is not null && selectedItem.isSeaPassage && !string.IsNullOrWhiteSpace(selectedItem.spaId))
                {
                    // Sea-passage rows need a spaId and share one parameter; plaId then chooses
                    // the target view, and a plaId matching none of the three types below opens
                    // nothing.
                    var noonEOSPParameter = new VoyageListParameter()
                    {
                        VesselId = selectedItem.vesId,
                        PosId = selectedItem.posId,
                        SpaId = selectedItem.spaId,
                        ISDataCorrectionView = true,
                        CanEditView = true,
                        IsFromAwaitingReview = true,
                        RefreshPendingReview = RefreshList,
                        CanEditConsumption = true,
                        DvrId = selectedItem.dvrId,
                        EnhancedNoonReportId = selectedItem.enhancedNoonReportID
                    };
                    // Noon and end-of-sea-passage rows both open the noon/EOSP correction view and
                    // differ only in the PlaId they pass.
                    if (selectedItem.plaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon))
                    {
                        noonEOSPParameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon);
                        noonEOSPParameter.EventLabel = selectedItem.eventName;

                        VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, noonEOSPParameter);
                    }
                    else if (selectedItem.plaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EndOfSeaPassage))
                    {
                        noonEOSPParameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.EndOfSeaPassage);
                        noonEOSPParameter.EventLabel = selectedItem.eventName;
                        VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, noonEOSPParameter);
                    }
                    else if (selectedItem.plaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.DischargeArrival))
                    {
                        // Discharge arrival opens the port event view named by viewName instead
                        // and additionally allows cargo and ballast quantities to be changed.
                        noonEOSPParameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.DischargeArrival);
                        noonEOSPParameter.EventLabel = selectedItem.eventName;
                        noonEOSPParameter.CanModifyCargoAndBallastQty = true;
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, selectedItem.viewName, noonEOSPParameter);
                    }
                }
            }
            else
            {
                // The same alert is shown by SubmitToVerifyEvent when an earlier event for the
                // vessel is still pending.
                VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
            }
        }

        private bool CanSubmitToVerifyEvent(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // Because && binds tighter than ||, a sea-passage row needs a spaId and any other row
            // needs a psfId; the permission for this key in the VoyageReporting module is required
            // in both cases.
            return (selectedItem is not null && ((selectedItem.isSeaPassage && !string.IsNullOrWhiteSpace(selectedItem.spaId)) || !selectedItem.isSeaPassage && !string.IsNullOrWhiteSpace(selectedItem.psfId)))
                && VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission;
        }

        private void SubmitToVerifyEvent(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // The check is repeated because a command's Execute can be called without CanExecute
            // being consulted first.
            if (CanSubmitToVerifyEvent(selectedItem))
            {
                bool canAllowedFirstEvent = CheckIsFirstEventForVessel(selectedItem);

                if (canAllowedFirstEvent)
                {
                    var asyncState = NavigateToSubmitToVerifierDialog(selectedItem);
                }
                else
                {
                    VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
                }
            }
        }

        private bool CheckIsFirstEventForVessel(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            string firstEventId = null;
            // A row is identified by spaId for sea passages and by psfId otherwise; the first
            // event is identified in the same way below, so both ids come from the same field
            // kind.
            string eventId = selectedItem.isSeaPassage ? selectedItem.spaId : selectedItem.psfId;

            if (SubmissionFailedEvents != null && SubmissionFailedEvents.Any(x => string.Equals(x.vesId, selectedItem.vesId)))
            {
                // The first row for the vessel, in the order the collection holds, counts as its
                // earliest failed event. With rows P1 then P2 for one vessel, picking P2 gives
                // firstEventId P1, the check returns false and an alert is shown.
                var firstEvent = SubmissionFailedEvents.Where(x => string.Equals(x.vesId, selectedItem.vesId)).FirstOrDefault();
                firstEventId = firstEvent != null ? (firstEvent.isSeaPassage ? firstEvent.spaId : firstEvent.psfId) : null;
            }

            // A vessel with no rows, or a first row with a blank id, lets any event through.
            return string.IsNullOrWhiteSpace(firstEventId) || string.Equals(firstEventId, eventId);
        }

        /// <summary>
        /// With no future events, a null response, including when the lookup failed and the error
        /// was swallowed, goes straight to a confirm-and-save. A non-empty response opens the full
        /// submit-to-verifier view so the later events can be handled together. An empty list
        /// is treated like a null response.
        /// </summary>
        private async Task NavigateToSubmitToVerifierDialog(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // The lookup writes its result into _futureEventDetailsResponse instead of returning
            // it, so the branches below read that field straight after the await.
            await GetFutureEventDetailsForEventAsync(selectedItem);
            if (_futureEventDetailsResponse is null || !_futureEventDetailsResponse.Any())
            {
                VMService.DialogService.Confirm("Do you want to submit to verifier for selected event ?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        SaveSubmitToVerifier(selectedItem);
                    }
                });
            }
            else if (_futureEventDetailsResponse != null && _futureEventDetailsResponse.Any())
            {
                if (_futureEventDetailsResponse is null)
                {
                    _futureEventDetailsResponse = new List<FutureEventDetailsResponse>();
                }

                // The full submit-to-verifier view receives the future events as SharedObject and
                // the pending-by-vessel-engineer status; the fully qualified enum chooses between
                // the two imported DigitalNoonEventVerificationStatus types.
                VoyageListParameter param = new VoyageListParameter
                {
                    VesselId = selectedItem.vesId,
                    PsfId = selectedItem.psfId,
                    DvrId = selectedItem.dvrId,
                    SpaId = selectedItem.spaId,
                    StatusId = EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.DataPendingToBeSubmittedByVesselEngineer),
                    IsFuelConsumptionVerificationApplicable = selectedItem.isFuelConsumptionVerificationApplicable,
                    OnSaveAction = RefreshList,
                    SharedObject = _futureEventDetailsResponse,
                    LatestEventDate = selectedItem.fromDate,
                    IsSeaPassage = selectedItem.isSeaPassage,
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSubmitToVerifierNavigationView(NavigationContext, param);
            }
        }

        private void SaveSubmitToVerifier(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            var asyncState = SaveSubmitToVerifierAsync(selectedItem);
        }

        private async Task SaveSubmitToVerifierAsync(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            AddIsBusy();
            bool response = false;

            // A blank psfId or spaId becomes a null list rather than a list with an empty string.
            // The new status comes from the DataServices enum, the other of the two same-named
            // types in use.
            EventVerificationStatusRequest request = new EventVerificationStatusRequest()
            {
                VesId = selectedItem.vesId,
                PsfIds = string.IsNullOrWhiteSpace(selectedItem.psfId) ? null : new List<string>() { selectedItem.psfId },
                SpaIds = string.IsNullOrWhiteSpace(selectedItem.spaId) ? null : new List<string>() { selectedItem.spaId },
                PlkIdVerificationStatus = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.DataSubmittedToVerifier),
            };

            // Only cancellation is caught, which leaves response false and so shows the failure
            // alert; any other exception leaves the method after RemoveIsBusy and skips both the
            // alert and RefreshList.
            try
            {
                var token = GetCurrentCancellationToken();
                response = await VMService.DataService.VesselServiceCoreAPI.SaveEventVerificationStatus(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // AlertOnUI is used because this continuation may run after the await, away from the
            // calling context.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data submitted to verifier successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to submit data to verifier.");
            }

            // Reloads the list whatever the outcome, so a submitted event leaves the failed list
            // when the save took effect.
            RefreshList();
        }

        private void RefreshList()
        {
            // Refresh on the collection is expected to re-run its last request, whereas
            // RefreshDetails builds a new request from the current vessel.
            if (SubmissionFailedEvents is not null)
            {
                SubmissionFailedEvents.Refresh();
            }
        }

        private async Task GetFutureEventDetailsForEventAsync(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // Cleared first so that a failed lookup cannot leave the previous row's future events
            // in place for NavigateToSubmitToVerifierDialog to reuse.
            _futureEventDetailsResponse = null;

            FutureEventDetailsRequest request = new()
            {
                VesselId = selectedItem.vesId,
                PosId = selectedItem.posId,
                PsfId = selectedItem.psfId,
                SpaId = selectedItem.spaId,
                FromDate = selectedItem.fromDate
            };

            // AddIsBusy is matched by RemoveIsBusy in finally, so the busy indicator is released
            // on success, failure or cancellation.
            AddIsBusy();

            // Every exception, cancellation included, is swallowed and leaves the response null,
            // which the caller handles as if there were no future events.
            try
            {
                var token = GetCurrentCancellationToken();
                _futureEventDetailsResponse = await VMService.DataService.VesselServiceCoreAPI.GetFutureEventDetailsForEvent(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSelectedBatchEventView(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            // The view and verification commands accept only single-event rows, never batch rows.
            return selectedItem is not null && !selectedItem.IsBatch;
        }

        private void SelectedBatchEventView(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            selectedItem.NavigateToEventDetail();
        }

        private bool CanViewVerification(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            return selectedItem is not null && !selectedItem.IsBatch;
        }

        private void ViewVerification(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            selectedItem.ViewVerification();
        }

        private bool CanSelectedBatchViewVerification(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            return selectedItem is not null && !selectedItem.IsBatch;
        }

        private void SelectedBatchViewVerification(VerificationSubmissionFailedEventsResViewModel selectedItem)
        {
            selectedItem.ViewVerification();
        }

        private void RaiseSearchCommandChanges()
        {
            // Every search change also recounts the total, since the shown batches may have
            // changed.
            if (_clearSearchCommand is not null)
            {
                _clearSearchCommand.RaiseCanExecuteChanged();
            }

            UpdateTotalEventsCount();
        }

        private async Task GetVesselHeaderDetail()
        {
            // The old header is cleaned up and cleared before any new one is built, so a
            // non-vessel selection leaves no stale header in place.
            if (VesselHeaderDetail is not null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            // Only a Vessel menu item gets a header; it is created for this page's ID and loaded
            // for SelectedVessel's identifier.
            if (SelectedVessel is not null && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                await VesselHeaderDetail.RefreshDetail();
            }
        }

        private string GetVesselMenuType(UserMenuItemType type)
        {
            // Maps the menu type to the request's filter string through SharedFunctions;
            // RefreshDetails uses a blank result to mean a single-vessel request.
            string filterType = SharedFunctions.GetSelectedUserMenuType(type);
            return filterType;
        }
        private void RefreshDetails()
        {
            // Builds the server request from the current menu selection and hands it to the shared
            // events collection, whose callback then rebuilds the batches.
            VerificationSubmissionFailedEventsReq verificationSubmissionFailedEventsReq = new VerificationSubmissionFailedEventsReq();

            if (SelectedVessel is not null)
            {
                verificationSubmissionFailedEventsReq.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                // The two ids exclude each other: when the menu type is blank, vesId gets the
                // identifier and identifier stays null; when it is non-blank, vesId is null and
                // identifier gets the value.
                verificationSubmissionFailedEventsReq.vesId = string.IsNullOrWhiteSpace(verificationSubmissionFailedEventsReq.menuType) ? SelectedVessel.Identifier : null;
                verificationSubmissionFailedEventsReq.identifier = string.IsNullOrWhiteSpace(verificationSubmissionFailedEventsReq.vesId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                // With no vessel chosen, the request falls back to the Company menu type with no
                // ids.
                verificationSubmissionFailedEventsReq.menuType = GetVesselMenuType(UserMenuItemType.Company);
            }

            // Created only once, so later reloads reuse the same collection and its OnSelected
            // hook, which refreshes command states when a row is selected.
            if (SubmissionFailedEvents is null)
            {
                SubmissionFailedEvents = new VerificationSubmissionFailedEventsEntityCollection(NavigationContext, RefreshSubmissionFailedActivities)
                {
                    OnSelected = RaiseCommandChanges
                };
            }
            SubmissionFailedEvents.RefreshData(verificationSubmissionFailedEventsReq);
        }

        private void RefreshSubmissionFailedActivities()
        {
            // Old batch rows, selections and handlers are released before the new rows are built;
            // CleanUpLists clears the backing fields directly, so when the reload has no events
            // SubmissionFailedBatches stays null.
            CleanUpLists();

            _allSubmissionFailedBatches = new List<VerificationSubmissionFailedEventsResViewModel>();

            if (SubmissionFailedEvents is not null && SubmissionFailedEvents.Any())
            {
                // Events are grouped by batch id, in the order in which each id first appears.
                // Three events with ids A, A and B give two batches: A, built from the first A
                // event and given both A events, then B with one.
                List<string> dvbIds = SubmissionFailedEvents.Select(e => e.dvbId).Distinct().ToList();

                List<VerificationSubmissionFailedEventsResViewModel> batchList = new List<VerificationSubmissionFailedEventsResViewModel>();

                if (dvbIds is not null && dvbIds.Any())
                {
                    dvbIds.ForEach(batch =>
                    {
                        var eventsList = SubmissionFailedEvents.Where(e => string.Equals(e.dvbId, batch)).Select(e => e.Entity).ToList();
                        // Each batch row takes its shared fields from the first event of its group
                        // and is marked as a batch, with BatchSelectionChange as its selection
                        // callback.
                        var source = eventsList is not null && eventsList.Any() ? eventsList.FirstOrDefault() : null;

                        if (source is not null)
                        {
                            batchList.Add(new VerificationSubmissionFailedEventsResViewModel(source, NavigationContext, true, BatchSelectionChange, eventsList));
                        }
                    });
                }

                _allSubmissionFailedBatches.AddRange(batchList);

                // The shown collection is created from the full batch list, and its selected-item
                // changes refresh command states.
                SubmissionFailedBatches = new SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel>(NavigationContext, _allSubmissionFailedBatches);
                SubmissionFailedBatches.OnSelectedItemChanged += BatchSelectedItemChanged;
            }

            // The counts are recomputed here because the rebuild discarded the old selection.
            UpdateSelectedEventsCount();
            UpdateTotalEventsCount();
            RaiseCommandChanges();
        }

        private void BatchSelectedItemChanged(VerificationSubmissionFailedEventsResViewModel model)
        {
            RaiseCommandChanges();
        }

        private void BatchSelectionChange(VerificationSubmissionFailedEventsResViewModel batch)
        {
            // Keeps one batch ticked: when more than one is selected, every selected batch whose
            // dvbId differs from the one just changed is unticked. With A ticked, ticking B leaves
            // only B selected.
            if (batch is not null && SubmissionFailedBatches is not null && SubmissionFailedBatches.Count(x => x.IsSelected) > 1)
            {
                SubmissionFailedBatches.Where(x => x.IsSelected && !string.Equals(batch.dvbId, x.dvbId)).ToList().ForEach(x =>
                {
                    x.SetIsSelected(false);
                });
            }

            // Created lazily on the first tick, with the same selected-item handler as the shown
            // batches; CleanUpLists removes that handler.
            if (SelectedBatchesForSubmission is null)
            {
                SelectedBatchesForSubmission = new SpecialisedObservableCollection<VerificationSubmissionFailedEventsResViewModel>(NavigationContext);
                SelectedBatchesForSubmission.OnSelectedItemChanged += BatchSelectedItemChanged;
            }

            if (SelectedBatchesForSubmission is not null && SubmissionFailedBatches is not null)
            {
                // Rebuilt from scratch on every tick, taking only batch rows that are still
                // selected, so an untick removes the batch.
                SelectedBatchesForSubmission.RemoveAll();
                SelectedBatchesForSubmission.AddRange(SubmissionFailedBatches.Where(x => x.IsBatch && x.IsSelected));
            }

            RaiseCommandChanges();
            UpdateSelectedEventsCount();
        }

        private void CleanUpLists()
        {
            // Handlers are detached before each collection is cleaned up, and the backing fields
            // are nulled without raising change notifications; the batch rows themselves are
            // cleaned through the full list.
            if (_selectedBatchesForSubmission is not null)
            {
                _selectedBatchesForSubmission.OnSelectedItemChanged -= BatchSelectedItemChanged;
                _selectedBatchesForSubmission.Cleanup();
                _selectedBatchesForSubmission = null;
            }

            if (_submissionFailedBatches is not null)
            {
                _submissionFailedBatches.OnSelectedItemChanged -= BatchSelectedItemChanged;
                _submissionFailedBatches.Cleanup();
                _submissionFailedBatches = null;
            }

            if (_allSubmissionFailedBatches is not null)
            {
                _allSubmissionFailedBatches.ForEach(x => x.Cleanup());
                _allSubmissionFailedBatches.Clear();
                _allSubmissionFailedBatches = null;
            }
        }

        private void UpdateSelectedEventsCount()
        {
            // Reset before summing, so no selection gives zero; a selected batch holding four
            // events gives four.
            SelectedEventsCount = 0;
            if (SelectedBatchesForSubmission is not null && SelectedBatchesForSubmission.Any())
            {
                SelectedBatchesForSubmission.Where(x => x.IsSelected).ToList().ForEach(x =>
                {
                    if (x.EventsList is not null && x.EventsList.Any())
                    {
                        SelectedEventsCount += x.EventsList.Count();
                    }
                });
            }
        }

        private void UpdateTotalEventsCount()
        {
            // Reset before summing, so a null or empty list of shown batches gives zero.
            TotalEventsCount = 0;
            if (SubmissionFailedBatches is not null && SubmissionFailedBatches.Any())
            {
                SubmissionFailedBatches.ToList().ForEach(x =>
                {
                    if (x.EventsList is not null && x.EventsList.Any())
                    {
                        TotalEventsCount += x.EventsList.Count();
                    }
                });
            }
        }

        public override void Cleanup()
        {
            // Works through backing fields so that no property setter runs a search, a header load
            // or a command refresh during teardown.
            if (_selectedVessel is not null)
            {
                _selectedVessel = null;
            }

            if (_verificationSideView is not null)
            {
                // The side panel outlives nothing once this page is gone, so the handler is
                // detached before it is cleaned up.
                _verificationSideView.ApplyFilterAction -= OnApplyFilterAction;
                _verificationSideView.Cleanup();
                _verificationSideView = null;
            }

            if (_vesselHeaderDetail is not null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_vesselLookupSelectedItem is not null)
            {
                _vesselLookupSelectedItem.Cleanup();
                _vesselLookupSelectedItem = null;
            }

            if (_vesselLookup is not null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_submissionFailedEvents is not null)
            {
                _submissionFailedEvents.Cleanup();
                _submissionFailedEvents = null;
            }

            CleanUpLists();

            // Dropping the cached commands releases their delegates that point back into this view
            // model.
            _refreshCommand = null;
            _historyCommand = null;
            _submitCommand = null;
            _cancelCommand = null;
            _toggleShowAllCommand = null;
            _toggleShowSelectedItemsCommand = null;
            _clearSearchCommand = null;
            _eventViewCommand = null;
            _selectedBatchEventViewCommand = null;
            _viewVerificationCommand = null;
            _selectedBatchViewVerificationCommand = null;
            _futureEventDetailsResponse = null;
            _submitToVerifyEventCommand = null;
            _dataCorrectionCommand = null;
            base.Cleanup();
        }
    }
}
