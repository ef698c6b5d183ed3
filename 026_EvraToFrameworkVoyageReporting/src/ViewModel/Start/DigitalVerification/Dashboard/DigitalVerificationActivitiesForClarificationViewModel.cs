/*
 * Drives a clarification dashboard for sign-off activities. A menu selection, taken from the
 * navigation parameter or from the side filter, is turned into a VerificationAwtSignOffRequest
 * that reloads a pending collection and a history collection. The collections report selection
 * changes back through callbacks. Each non-null selection makes the details view visible and is
 * broadcast on the MvvmLight default Messenger as a SelectionMessage carrying the navigation
 * context id. A save in the pending list reloads both lists. Changing SelectedVessel also reloads
 * the vessel header for vessel items and requeries the refresh command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class DigitalVerificationActivitiesForClarificationViewModel : BaseNavigationViewModel
    {
        #region Field 

        /// <summary>
        /// Identifier of the last applied selection; ApplyFilterAction compares against it to skip
        /// a reload when the same vessel is picked again. The filter paths store null for
        /// non-vessel items, while Refresh stores the identifier whatever the type.
        /// </summary>
        private string _vesselId;
        private DashboardSideViewModel _dashboardSideView;
        private UserMenuItem _selectedVessel;
        private bool _isVesselSelected;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Created once in RefreshDetails with its callbacks, then reused and reloaded with each
        /// new request.
        /// </summary>
        private PendingActivitiesForClarificationCollection _pendingActivitiesForClarification;
        private HistoryActivitiesForClarificationCollection _historyList;
        /// <summary>
        /// Pending and history flags are kept opposite by the toggle methods.
        /// </summary>
        private bool _isPendingSelected;
        private bool _isHistorySelected;
        private AwaitingActivityDetailsViewModel _detailsView;
        private RelayCommand _refreshCommand;
        private RelayCommand _togglePendingCommand;
        private RelayCommand _toggleHistoryCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Filter view model
        /// </summary>
        public DashboardSideViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }
        /// <summary>
        /// On Filter Vessel Selected.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // MvvmLight's Set returns true only when the value changes, so re-assigning the
                // same item neither requeries commands nor reloads the header.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                    // The header load is started but not awaited, so the setter returns before the
                    // header is filled and this method does not observe its exceptions.
                    Task task = GetVesselHeaderDetail(); ;
                }
            }
        }
        /// <summary>
        /// On Filter Vessel Property Change.
        /// </summary>
        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Pending Activities For Clarification
        /// </summary>
        public PendingActivitiesForClarificationCollection PendingActivitiesForClarification
        {
            get => _pendingActivitiesForClarification;
            set => Set(() => PendingActivitiesForClarification, ref _pendingActivitiesForClarification, value);
        }

        /// <summary>
        /// History Activities For Clarification
        /// </summary>
        public HistoryActivitiesForClarificationCollection HistoryList
        {
            get => _historyList;
            set => Set(() => HistoryList, ref _historyList, value);
        }

        public bool IsPendingSelected
        {
            get => _isPendingSelected;
            set => Set(() => IsPendingSelected, ref _isPendingSelected, value);
        }

        public bool IsHistorySelected
        {
            get => _isHistorySelected;
            set => Set(() => IsHistorySelected, ref _isHistorySelected, value);
        }

        /// <summary>
        /// Awaiting Activity Details of selected item
        /// </summary>
        public AwaitingActivityDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// The command to run when we execute a refresh in the page
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails, CanRefreshPageDetails));

        /// <summary>
        /// Created without a can-execute predicate, so this command is always enabled.
        /// </summary>
        public RelayCommand TogglePendingCommand => _togglePendingCommand ?? (_togglePendingCommand = new RelayCommand(TogglePending));

        public RelayCommand ToggleHistoryCommand => _toggleHistoryCommand ?? (_toggleHistoryCommand = new RelayCommand(ToggleHistory));

        #endregion

        #region Constructors

        public DigitalVerificationActivitiesForClarificationViewModel() : base("Requested For Clarification", "Requested For Clarification", new ResourceIcon("InadequacyGeometry"))
        {
            // The pending tab is shown first; IsHistorySelected stays at its default of false.
            IsPendingSelected = true;
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is VoyageListParameter)
            {
                var param = parameter as VoyageListParameter;
                // A parameter without a vessel keeps the current selection, so returning to the
                // page reuses the last vessel.
                if (param.SelectedVessel != null)
                {
                    SelectedVessel = param.SelectedVessel;
                }

                if (SelectedVessel != null)
                {
                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                    _vesselId = SelectedVessel.Identifier;
                }

                // The side filter is built once, and only when a selection exists. Its
                // ApplyFilterAction event is subscribed only here and unsubscribed in Cleanup.
                if (DashboardSideView == null && SelectedVessel != null)
                {
                    DashboardSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                    if (SelectedVessel != null)
                    {
                        DashboardSideView.SelectedMenuItem = SelectedVessel;
                    }
                    DashboardSideView.ApplyFilterAction += ApplyFilterAction;
                }

                // Runs even with no selection; RefreshDetails then requests the SeaManQuality menu
                // type.
                RefreshDetails();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// RefreshCommand can execute only while SelectedVessel is set. Raising CanExecuteChanged
        /// tells bound controls to requery it. The command is skipped if it has not been created
        /// yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Switches to the pending tab and selects its first item. An empty list selects null,
        /// which RefreshSideDeatilsView ignores.
        /// </summary>
        private void TogglePending()
        {
            IsPendingSelected = true;
            IsHistorySelected = false;
            if (PendingActivitiesForClarification != null)
            {
                PendingActivitiesForClarification.SelectedItem = PendingActivitiesForClarification.FirstOrDefault();
                RefreshSideDeatilsView(PendingActivitiesForClarification.SelectedItem);
            }
        }

        private void ToggleHistory()
        {
            IsPendingSelected = false;
            IsHistorySelected = true;
            if (HistoryList != null)
            {
                HistoryList.SelectedItem = HistoryList.FirstOrDefault();
                RefreshSideDeatilsView(HistoryList.SelectedItem);
            }
        }

        /// <summary>
        /// Predicate of RefreshCommand.
        /// </summary>
        private bool CanRefreshPageDetails()
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// Builds the request in a chain. menuType comes from the item type, vesId is set only when
        /// menuType is blank, and identifier only when vesId is blank. For example, a type that
        /// maps to a blank menu type gives vesId = Identifier and identifier = null. A type that
        /// maps to a non-blank menu type gives vesId = null and identifier = Identifier.
        /// </summary>
        private void RefreshDetails()
        {
            var request = new VerificationAwtSignOffRequest();
            if (SelectedVessel != null)
            {
                request.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SelectedVessel.Identifier : null;
                request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                request.menuType = GetVesselMenuType(UserMenuItemType.SeaManQuality);
            }

            // The details view is replaced on every reload and is made visible only once a
            // selection arrives through RefreshSideDeatilsView.
            DetailsView = new AwaitingActivityDetailsViewModel(NavigationContext, false);

            if (HistoryList == null)
            {
                // Callbacks are assigned only when the collection is created; later reloads keep
                // the same instance and callbacks.
                HistoryList = new HistoryActivitiesForClarificationCollection(NavigationContext)
                {
                    _onSelectedItemChanged = SelectedItemChanged
                };
            }
            HistoryList.RefreshData(request);

            if (PendingActivitiesForClarification == null)
            {
                PendingActivitiesForClarification = new PendingActivitiesForClarificationCollection(NavigationContext)
                {
                    _onSelectedItemChanged = SelectedItemChanged,
                    _onSave = OnSaveRefresh
                };
            }
            PendingActivitiesForClarification.RefreshData(request);
        }

        private void SelectedItemChanged(VerificationAwtSignOffResponseViewModel selectedItem)
        {
            RefreshSideDeatilsView(selectedItem);
        }

        /// <summary>
        /// A null selection does nothing: the details view keeps its visibility and no message is
        /// sent. With no navigation context, the message carries a null id.
        /// </summary>
        private void RefreshSideDeatilsView(VerificationAwtSignOffResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (DetailsView != null)
                {
                    DetailsView.IsVisible = true;
                }
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<VerificationAwtSignOffResponseViewModel>(selectedItem, NavigationContext?.ID));
            }
        }

        /// <summary>
        /// After a save, both lists reload and their current selections are sent, pending first and
        /// then history, so a listener that keeps only the latest message ends with the history
        /// selection.
        /// </summary>
        private void OnSaveRefresh()
        {
            if (PendingActivitiesForClarification != null)
            {
                PendingActivitiesForClarification.Refresh();
                RefreshSideDeatilsView(PendingActivitiesForClarification.SelectedItem);
            }

            if (HistoryList != null)
            {
                HistoryList.Refresh();
                RefreshSideDeatilsView(HistoryList.SelectedItem);
            }
        }

        /// <summary>
        /// The previous header is cleaned up and dropped first. A non-vessel or null selection
        /// therefore leaves VesselHeaderDetail null, and a new header is built and loaded only for
        /// Vessel items.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                await VesselHeaderDetail.RefreshDetail();
            }
        }

        /// <summary>
        /// The returned string decides which request fields RefreshDetails fills.
        /// </summary>
        private string GetVesselMenuType(UserMenuItemType type)
        {
            string userMenuType = Common.Module.Model.SharedFunctions.GetSelectedUserMenuType(type);
            return userMenuType;
        }

        /// <summary>
        /// Applies the side filter in one of two ways. If the vessel list has a selected entity, a
        /// lookup selection takes priority and becomes a new Vessel item with display text built as
        /// vessel name, " - ", then accounting company id. Otherwise the list's own entity is used.
        /// This path always reloads. In the second path, a Vessel menu item reloads only when its
        /// identifier differs from _vesselId; the same vessel just closes the panel.
        /// </summary>
        private void ApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null)
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        // Assigned through the SelectedVessel setter, which also starts the header
                        // reload when the value changes.
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }

                    RefreshDetails();
                }
                else if (DashboardSideView.SelectedMenuItem != null && DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        SelectedVessel = DashboardSideView.SelectedMenuItem;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                        RefreshDetails();
                    }
                }
            }
            // Runs on every call, including when no branch matched.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The filter event is unsubscribed before the side view is cleaned up, so the filter
        /// cannot call back into this view model afterwards. Fields are nulled directly, bypassing
        /// Set, so no change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_dashboardSideView != null)
            {
                _dashboardSideView.ApplyFilterAction -= ApplyFilterAction;
                _dashboardSideView.Cleanup();
                _dashboardSideView = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_pendingActivitiesForClarification != null)
            {
                _pendingActivitiesForClarification.Cleanup();
                _pendingActivitiesForClarification = null;
            }

            _refreshCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
