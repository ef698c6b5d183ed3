/*
 * Drives a dashboard that lists events awaiting office approval in three tabs: pending, request
 * for clarification and additional information received. RefreshAsync takes a VoyageListParameter,
 * sets the selected vessel or menu group, and builds the side panel once, subscribing
 * OnApplyFilterAction to it; both paths then call GetAwaitingEventVerificationOfficeData. That
 * method tears down the three collections and rebuilds them in a chain, each created and refreshed
 * only when the previous one's refresh completes. The toggle commands keep one tab flag set and
 * hide the remarks panel. Selecting an item in either of the last two lists shows the remarks
 * panel and broadcasts the item over the messenger.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class AwaitingReviewViewModel : BaseNavigationViewModel
    {
        #region Declarations

        /// <summary>
        /// Last vessel identifier applied; OnApplyFilterAction compares against it to skip
        /// reloading when the same vessel is chosen again.
        /// </summary>
        private string _vesselId;

        private UserMenuItem _selectedVessel;
        private DashboardSideViewModel _dashboardSideView;

        /// <summary>
        /// The pending tab starts selected; the three toggle methods keep exactly one of these
        /// flags true.
        /// </summary>
        private bool _isPendingSelected = true;
        private bool _isRequestForClarificationSelected;
        private bool _isAdditionalInfoReceviedSelected;

        private AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel _officeApprovalPendingData;
        private AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel _requestedForClarificationData;
        private AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel _additionalInfoReceviedData;

        private MenuItem _dashboardAction;

        private bool _isVesselSelected;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private RemarksPanelDetailsViewModel _remarksDetailsView;

        #endregion

        #region Commands

        private RelayCommand _refreshCommand;
        private RelayCommand _togglePendingCommand;
        private RelayCommand _toggleRequestForClarificationCommand;
        private RelayCommand _toggleAdditionInfoReceviedCommand;
        private RelayCommand _historyCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Title, subtitle and icon are fixed here; nothing else is set up until RefreshAsync runs.
        /// </summary>
        public AwaitingReviewViewModel() : base("Awaiting Review", "Awaiting Review", new ResourceIcon("AwaitingTechnicalDetailsGeometry"))
        {
        }

        #endregion

        #region Properties

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // item does not reload the header or re-evaluate commands.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    // Refresh's CanExecute depends on SelectedVessel, so the command must be
                    // re-queried after every change.
                    RaiseCommandChanges();
                    // The header load is started but not awaited, so the setter returns before the
                    // header is rebuilt.
                    _ = GetVesselHeaderDetail();
                }
            }
        }

        public DashboardSideViewModel DashboardSideView
        {
            get => _dashboardSideView;
            set => Set(() => DashboardSideView, ref _dashboardSideView, value);
        }

        public bool IsPendingSelected
        {
            get => _isPendingSelected;
            set => Set(() => IsPendingSelected, ref _isPendingSelected, value);
        }
        public bool IsRequestForClarificationSelected
        {
            get => _isRequestForClarificationSelected;
            set => Set(() => IsRequestForClarificationSelected, ref _isRequestForClarificationSelected, value);
        }
        public bool IsAdditionalInfoReceviedSelected
        {
            get => _isAdditionalInfoReceviedSelected;
            set => Set(() => IsAdditionalInfoReceviedSelected, ref _isAdditionalInfoReceviedSelected, value);
        }

        public AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel OfficeApprovalPendingData
        {
            get => _officeApprovalPendingData;
            set => Set(() => OfficeApprovalPendingData, ref _officeApprovalPendingData, value);
        }

        public AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel RequestedForClarificationData
        {
            get => _requestedForClarificationData;
            set => Set(() => RequestedForClarificationData, ref _requestedForClarificationData, value);
        }

        public AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel AdditionalInfoReceviedData
        {
            get => _additionalInfoReceviedData;
            set => Set(() => AdditionalInfoReceviedData, ref _additionalInfoReceviedData, value);
        }

        /// <summary>
        /// Built lazily on first access, so the History permission check runs only once per
        /// instance until Cleanup clears the field.
        /// </summary>
        public MenuItem DashboardAction => _dashboardAction ?? (_dashboardAction = GetDashboardAction());

        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public RemarksPanelDetailsViewModel RemarksDetailsView
        {
            get => _remarksDetailsView;
            set => Set(() => RemarksDetailsView, ref _remarksDetailsView, value);
        }
        #endregion

        #region Commands

        #region Refresh Commands
        /// <summary>
        /// Refresh shares its can-execute rule with CanRefreshPageDetails; the toggle and history
        /// commands below have no such guard.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails));
        #endregion

        public RelayCommand TogglePendingCommand => _togglePendingCommand ?? (_togglePendingCommand = new RelayCommand(TogglePending));
        public RelayCommand ToggleRequestForClarificationCommand => _toggleRequestForClarificationCommand ?? (_toggleRequestForClarificationCommand = new RelayCommand(ToggleRequestForClarification));
        public RelayCommand ToggleAdditionalInfoReceivedCommand => _toggleAdditionInfoReceviedCommand ?? (_toggleAdditionInfoReceviedCommand = new RelayCommand(ToggleAdditionalInfoReceived));

        public RelayCommand HistoryCommand => _historyCommand ?? (_historyCommand = new RelayCommand(NavigateToVerificationHistory));

        #endregion

        #region Command Actions

        /// <summary>
        /// Refresh is disabled while no vessel or group is selected.
        /// </summary>
        private bool CanRefreshPageDetails() => SelectedVessel != null;

        #endregion

        #region Actions

        private MenuItem GetDashboardAction()
        {
            MenuItem result = new MenuItem();

            // History is added only when the module security key grants permission; Refresh is
            // added unconditionally, so the menu holds one or two items.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "800FCEBE-5D36-4468-816F-0E9160A82027").Permission)
            {
                result.Items.Add(new MenuItem("History", "History", "RescheduledWorkOrderGeometry", HistoryCommand)
                {
                    DisplaySize = DisplaySize.Small
                });
            }

            result.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand)
            {
                DisplaySize = DisplaySize.Small
            });

            return result;
        }

        /// <summary>
        /// Thin wrapper that maps a menu item type to the request's menu type text.
        /// </summary>
        private string GetVesselMenuType(UserMenuItemType type)
        {
            string result = SharedFunctions.GetSelectedUserMenuType(type);

            return result;
        }

        private void GetAwaitingEventVerificationOfficeData()
        {
            // Existing collections are cleaned up and their fields nulled directly, bypassing Set,
            // so bindings change only when new instances are assigned below.
            CleanupListData();

            AwaitingEventVerificationOfficeApprovalRequest request = new AwaitingEventVerificationOfficeApprovalRequest();
            if (SelectedVessel != null)
            {
                request.MenuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                // When the type maps to a blank menu type, the request is keyed by VesselId;
                // otherwise VesselId is null and the selected identifier goes into Identifier
                // beside the menu type.
                request.VesselId = string.IsNullOrWhiteSpace(request.MenuType) ? SelectedVessel.Identifier : null;
                request.Identifier = string.IsNullOrWhiteSpace(request.VesselId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                // With nothing selected the query falls back to the MyVessels menu type and
                // carries neither VesselId nor Identifier.
                request.MenuType = GetVesselMenuType(UserMenuItemType.MyVessels);
            }

            // Same filter as the pending request with IsRequestForClarification set; the pending
            // request itself carries neither flag.
            AwaitingEventVerificationOfficeApprovalRequest requestRequestedForClarificationData = new AwaitingEventVerificationOfficeApprovalRequest
            {
                MenuType = request.MenuType,
                VesselId = request.VesselId,
                Identifier = request.Identifier,
                IsRequestForClarification = true
            };

            // Same filter again with IsAdditionalInfoReceived set, for the third tab.
            AwaitingEventVerificationOfficeApprovalRequest requestAdditionalInfoReceviedData = new AwaitingEventVerificationOfficeApprovalRequest
            {
                MenuType = request.MenuType,
                VesselId = request.VesselId,
                Identifier = request.Identifier,
                IsAdditionalInfoReceived = true
            };

            OfficeApprovalPendingData = new AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel(NavigationContext, request, GetAwaitingEventVerificationOfficeData);
            // The remarks panel is replaced on each load, so a previously shown remark does not
            // carry over to the new lists.
            RemarksDetailsView = new RemarksPanelDetailsViewModel(NavigationContext, false);

            // Chaining through OnRefreshComplete makes the loads run strictly in order: pending,
            // then clarification, then additional info. Until the pending refresh finishes, the
            // other two properties stay null after CleanupListData.
            OfficeApprovalPendingData.OnRefreshComplete = () =>
            {
                // Selection changes in this list route to UpdateRemarksDetailsPanel; the pending
                // list gets no such handler, so selecting a pending item does not open the remarks
                // panel.
                RequestedForClarificationData = new AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel(NavigationContext, requestRequestedForClarificationData)
                {
                    _onSelectedItemChanged = UpdateRemarksDetailsPanel
                };

                RequestedForClarificationData.OnRefreshComplete = () =>
                {
                    AdditionalInfoReceviedData = new AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel(NavigationContext, requestAdditionalInfoReceviedData, GetAwaitingEventVerificationOfficeData)
                    {
                        _onSelectedItemChanged = UpdateRemarksDetailsPanel
                    };

                    // Last step of the chain; nothing is hooked to this collection's completion.
                    AdditionalInfoReceviedData.Refresh();
                };

                RequestedForClarificationData.Refresh();
            };

            // Starts the chain; every later collection is created from inside these completion
            // callbacks.
            OfficeApprovalPendingData.Refresh();
        }

        /// <summary>
        /// A null selection, such as the one ResetRemarksPanel assigns, leaves the panel and
        /// messenger untouched.
        /// </summary>
        private void UpdateRemarksDetailsPanel(AwaitingEventVerificationOfficeApprovalResponseViewModel SelectedItem)
        {
            if (SelectedItem != null)
            {
                if (RemarksDetailsView != null)
                {
                    RemarksDetailsView.IsVisible = true;
                }

                // The message carries the navigation context ID, or null when there is no context,
                // so receivers can tell which dashboard it came from.
                Messenger.Default.Send(new SelectionMessage<AwaitingEventVerificationOfficeApprovalResponseViewModel>(SelectedItem, NavigationContext?.ID, null));
            }
        }

        /// <summary>
        /// Releases only the three list collections; the remarks panel and header are handled
        /// elsewhere.
        /// </summary>
        private void CleanupListData()
        {
            if (_officeApprovalPendingData != null)
            {
                _officeApprovalPendingData.Cleanup();
                _officeApprovalPendingData = null;
            }
            if (_requestedForClarificationData != null)
            {
                _requestedForClarificationData.Cleanup();
                _requestedForClarificationData = null;
            }
            if(_additionalInfoReceviedData != null)
            {
                _additionalInfoReceviedData.Cleanup();
                _additionalInfoReceviedData = null;
            }
        }

        private void NavigateToVerificationHistory()
        {
            // Both dates are truncated to midnight of today. Taken at 14:30 on some day, End is
            // that day at 00:00 and Start is the same day three months earlier at 00:00; from day
            // 31, AddMonths moves Start to the last day of a shorter month.
            DateTime dateTimeNow = DateTime.Now;

            VoyageListParameter parameters = new VoyageListParameter
            {
                Filter = new VoyageListFilter
                {
                    StartDateTime = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 0, 0, 0).AddMonths(-3),
                    EndDateTime = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 0, 0, 0),
                    UserMenuItem = SelectedVessel
                }
            };

            // The current vessel or group selection is passed along in the filter, so the history
            // view opens scoped to it.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, parameters);
        }

        /// <summary>
        /// Each toggle sets its own flag before clearing the others, so exactly one tab flag is
        /// true afterwards.
        /// </summary>
        private void TogglePending()
        {
            IsPendingSelected = true;
            IsRequestForClarificationSelected = false;
            IsAdditionalInfoReceviedSelected = false;

            ResetRemarksPanel();
        }

        private void ToggleRequestForClarification()
        {
            IsRequestForClarificationSelected = true;
            IsPendingSelected = false;
            IsAdditionalInfoReceviedSelected = false;

            ResetRemarksPanel();
        }

        private void ToggleAdditionalInfoReceived()
        {
            IsAdditionalInfoReceviedSelected = true;
            IsPendingSelected = false;
            IsRequestForClarificationSelected = false;

            ResetRemarksPanel();
        }

        /// <summary>
        /// Acts only once the chained load has created the additional-info collection. Before that
        /// a toggle changes the flags but leaves the panel and selections as they were.
        /// </summary>
        private void ResetRemarksPanel()
        {
            if(RemarksDetailsView != null && RequestedForClarificationData != null && AdditionalInfoReceviedData != null)
            {
                RemarksDetailsView.IsVisible = false;
                // Clearing selections goes through UpdateRemarksDetailsPanel with null, which does
                // nothing, so the panel stays hidden.
                RequestedForClarificationData.SelectedItem = null;
                AdditionalInfoReceviedData.SelectedItem = null;
            }
        }

        /// <summary>
        /// A full reload: all three collections and the remarks panel are rebuilt, not just the
        /// visible tab.
        /// </summary>
        private void RefreshPageDetails()
        {
            GetAwaitingEventVerificationOfficeData();
        }

        /// <summary>
        /// Handler for the side panel's ApplyFilterAction, subscribed in RefreshAsync. It picks the
        /// new selection from the side panel and reloads when it changed.
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                // First branch: the vessel list has a specific entry selected, not one of the
                // Fleet, ManagedFleet or MyVessels groups.
                if (DashboardSideView.Vessels?.SelectedItem?.Entity != null &&
                    !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) &&
                    !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ManagedFleet) &&
                    !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.MyVessels))
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        // A lookup selection wins over the list entry. It is wrapped as a
                        // Vessel-typed menu item shown as "name - accounting company id", so
                        // IsVesselSelected becomes true.
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = $"{DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName} - {DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels?.SelectedItem?.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        // For non-vessel entries _vesselId is cleared, so a later vessel choice in
                        // the second branch always differs and triggers a reload.
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }

                    // This branch reloads even when the same entry is reapplied; only the
                    // menu-item branch below checks for a change.
                    GetAwaitingEventVerificationOfficeData();
                }
                else if (DashboardSideView.SelectedMenuItem != null && DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    DashboardSideView.IsVesselsOpen = false;

                    // Reapplying the vessel already shown closes the side panel without reloading.
                    if (DashboardSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        SelectedVessel = DashboardSideView.SelectedMenuItem;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;

                        GetAwaitingEventVerificationOfficeData();
                    }
                }
            }

            // Runs whether or not anything changed, so Refresh's enabled state always matches
            // SelectedVessel.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The previous header is always disposed first, so group selections end with
        /// VesselHeaderDetail null rather than showing a stale vessel.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (SelectedVessel != null &&
                SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;

                // Called fire-and-forget from the SelectedVessel setter, so completion order
                // across rapid selection changes is not enforced here.
                await VesselHeaderDetail.RefreshDetail();
            }
        }
        #endregion

        #region Refresh

        /// <summary>
        /// Any parameter that is null or not a VoyageListParameter is ignored: no data is loaded
        /// and no side panel is built.
        /// </summary>
        public override async Task RefreshAsync(object parameter = null)
        {
            if (parameter != null)
            {
                if (parameter is VoyageListParameter param)
                {
                    // A null SelectedVessel in the parameter keeps the current selection instead
                    // of clearing it.
                    if (param.SelectedVessel != null)
                    {
                        SelectedVessel = param.SelectedVessel;
                    }

                    if (SelectedVessel != null)
                    {
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        // Unlike OnApplyFilterAction, this stores the identifier even for group
                        // selections.
                        _vesselId = SelectedVessel.Identifier;
                    }

                    // The side panel is created once per instance, so ApplyFilterAction gets a
                    // single subscription no matter how often RefreshAsync runs.
                    if (DashboardSideView == null && SelectedVessel != null)
                    {
                        DashboardSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);

                        if (SelectedVessel != null)
                        {
                            DashboardSideView.SelectedMenuItem = SelectedVessel;
                        }

                        DashboardSideView.ApplyFilterAction += OnApplyFilterAction;
                    }

                    // Reloads on every VoyageListParameter, including when no vessel is selected;
                    // that case falls back to MyVessels.
                    GetAwaitingEventVerificationOfficeData();
                }
            }
        }

        #endregion

        #region RaiseCommandChanges

        /// <summary>
        /// Only Refresh has a can-execute rule, so it is the only command re-queried before the
        /// base class does its own updates.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _refreshCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Releases owned child view models and drops cached commands and menu, so later access to
        /// those properties builds fresh instances.
        /// </summary>
        public override void Cleanup()
        {
            if (_dashboardSideView != null)
            {
                _dashboardSideView.Cleanup();
                _dashboardSideView = null;
            }

            if (_selectedVessel != null)
            {
                // The selected item is dropped without calling its Cleanup and without raising
                // property change.
                _selectedVessel = null;
            }

            if (_dashboardAction != null)
            {
                _dashboardAction.Cleanup();
                _dashboardAction = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_requestedForClarificationData != null)
            {
                _requestedForClarificationData.Cleanup();
                _requestedForClarificationData = null;
            }

            if(_officeApprovalPendingData != null)
            {
                _officeApprovalPendingData.Cleanup();
                _officeApprovalPendingData = null;
            }

            if (_additionalInfoReceviedData != null)
            {
                _additionalInfoReceviedData.Cleanup();
                _additionalInfoReceviedData = null;
            }

            if (_remarksDetailsView != null)
            {
                _remarksDetailsView.Cleanup();
                _remarksDetailsView = null;
            }

            // Command fields are nulled rather than disposed; RelayCommand holds only delegates
            // back to this instance.
            _refreshCommand = null;
            _togglePendingCommand = null;
            _toggleRequestForClarificationCommand = null;
            _toggleAdditionInfoReceviedCommand = null;
            _historyCommand = null;

            // Base cleanup runs last, after every child field here has been released.
            base.Cleanup();
        }

        #endregion
    }
}
