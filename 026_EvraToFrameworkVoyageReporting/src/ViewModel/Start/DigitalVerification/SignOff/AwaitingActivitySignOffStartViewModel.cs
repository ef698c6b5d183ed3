/*
 * Drives a screen that lists activities awaiting sign-off for one vessel or for a fleet group,
 * with a side panel for choosing the vessel. Refresh reads the navigation parameter, sets
 * SelectedVessel and builds the side panel once. RefreshDetails then builds a request and loads it
 * into a scrolling collection. Picking a row calls SelectedItemChanged, which shows the details
 * view and broadcasts the choice. The side panel's filter callback, ApplyFilterAction, replaces
 * SelectedVessel and reloads. Every change of SelectedVessel also starts a fresh load of the
 * vessel header, and Cleanup tears down all child view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.SignOff
{
    public class AwaitingActivitySignOffStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Identifier of the vessel currently shown. ApplyFilterAction compares against it so that
        /// picking the same vessel again does not reload. It is null when the filter leaves a
        /// selection that is not a VesselAndFleet item.
        /// </summary>
        private string _vesselId;
        private DashboardSideViewModel _dashboardSideView;
        private UserMenuItem _selectedVessel;
        private bool _isVesselSelected;
        private AwtActivitySignOffScrollCollectionViewModel _awtActivitySignOffScrollCollection;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private AwaitingActivityDetailsViewModel _detailsView;
        private RelayCommand _refreshCommand;
        private RelayCommand _historyCommand;

        #endregion Fields

        #region Properties

        public DashboardSideViewModel DashboardSideView
        {
            get => _dashboardSideView;
            set => Set(() => DashboardSideView, ref _dashboardSideView, value);
        }

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Set returns true only when the value actually changed, so an unchanged
                // assignment neither re-queries commands nor reloads the header.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();

                    // The header load is started but not awaited, so the setter returns before the
                    // header has finished loading.
                    _ = GetVesselHeaderDetail();
                }
            }
        }

        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        public AwtActivitySignOffScrollCollectionViewModel AwtActivitySignOffScrollCollection
        {
            get => _awtActivitySignOffScrollCollection;
            set => Set(() => AwtActivitySignOffScrollCollection, ref _awtActivitySignOffScrollCollection, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public AwaitingActivityDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public RelayCommand RefreshCommand
        {
            // Created on first read. It can run only while SelectedVessel is non-null, and
            // RaiseCommandChanges re-queries that condition.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails, CanRefreshPageDetails)); }
        }

        public RelayCommand HistoryCommand
        {
            // It has no CanExecute, so it is always enabled, and RaiseCommandChanges leaves it
            // alone.
            get { return _historyCommand ?? (_historyCommand = new RelayCommand(NavigateToVerificationHistory)); }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Passes two display strings and an icon resource key to the navigation base class.
        /// </summary>
        public AwaitingActivitySignOffStartViewModel() : base("Awt. Activity Sign Off ", "Awt. Activity Sign Off ", new ResourceIcon("VesselLeftManagementGeometry"))
        {
        }

        #endregion Constructor

        #region Helpers

        /// <summary>
        /// Only a VoyageListParameter triggers a reload; any other parameter, including null, just
        /// re-queries command state. A parameter without a vessel keeps the previously selected
        /// one.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is VoyageListParameter voyageNavigationParameter)
            {
                //vessel is selected from vessel-dashboard Navigation
                if (voyageNavigationParameter.SelectedVessel != null)
                {
                    SelectedVessel = voyageNavigationParameter.SelectedVessel;
                }

                if (SelectedVessel != null)
                {
                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAndFleet;
                    _vesselId = SelectedVessel.Identifier;
                }

                // The side panel is built only once, and only when a vessel is known. Because of
                // that guard, the filter handler is subscribed once however often Refresh runs.
                if (DashboardSideView == null && SelectedVessel != null)
                {
                    DashboardSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                    if (SelectedVessel != null)
                    {
                        DashboardSideView.SelectedMenuItem = SelectedVessel;
                    }

                    DashboardSideView.ApplyFilterAction += ApplyFilterAction;
                }

                RefreshDetails();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The menu type decides which request field carries the identifier. If GetVesselMenuType
        /// returns blank, vesId gets the identifier and identifier stays null. If it returns a
        /// type, vesId is null and identifier gets the value. With no selection, the request asks
        /// by the fleet-group menu type and carries no identifier at all.
        /// </summary>
        private void RefreshDetails()
        {
            VerificationAwtSignOffRequest request = new VerificationAwtSignOffRequest();
            if (SelectedVessel != null)
            {
                request.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SelectedVessel.Identifier : null;
                request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                request.menuType = GetVesselMenuType(UserMenuItemType.FleetGroup);
            }

            // The details view is rebuilt on every reload, so a previously shown item's details
            // are replaced.
            DetailsView = new AwaitingActivityDetailsViewModel(NavigationContext, false);
            // The collection is created once, with its selection callback wired in. Later reloads
            // reuse it and only pass it the new request.
            if (AwtActivitySignOffScrollCollection == null)
            {
                AwtActivitySignOffScrollCollection = new AwtActivitySignOffScrollCollectionViewModel(NavigationContext)
                {
                    _onSelectedItemChanged = SelectedItemChanged
                };
            }

            AwtActivitySignOffScrollCollection.RefreshData(request);
        }

        /// <summary>
        /// Delegates to SharedFunctions. A blank result makes RefreshDetails send the identifier as
        /// vesId.
        /// </summary>
        private string GetVesselMenuType(UserMenuItemType type)
        {
            string str = SharedFunctions.GetSelectedUserMenuType(type);
            return str;
        }

        private bool CanRefreshPageDetails()
        {
            return SelectedVessel != null;
        }

        public override void RaiseCommandChanges()
        {
            // The command exists only after the view has read RefreshCommand, hence the null
            // check.
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private async Task GetVesselHeaderDetail()
        {
            // The old header is cleaned up and cleared first, so a fleet or group selection ends
            // up with no header at all.
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            // Only a VesselAndFleet selection gets a header. It is created with this view model's
            // ID and loaded for the selected vessel's identifier.
            if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAndFleet)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                await VesselHeaderDetail.RefreshDetail();
            }
        }

        private void SelectedItemChanged(VerificationAwtSignOffResponseViewModel selectedItem)
        {
            // A null selection is ignored, so the details view keeps its current state.
            if (selectedItem != null)
            {
                if (DetailsView != null)
                {
                    DetailsView.IsVisible = true;
                }

                // The message is tagged with the navigation context's ID, or null if there is no
                // context.
                Messenger.Default.Send(new SelectionMessage<VerificationAwtSignOffResponseViewModel>(selectedItem, NavigationContext?.ID, null));
            }
        }

        /// <summary>
        /// Opens the history view with a date window running from one month before today to seven
        /// days after, with the time of day dropped. For example, on the 15th of a month the window
        /// runs from the 15th of the previous month to the 22nd. The current selection is passed
        /// along and may be null.
        /// </summary>
        private void NavigateToVerificationHistory()
        {
            var parameter = new VoyageListParameter()
            {
                Filter = new VoyageListFilter()
                {
                    StartDateTime = DateTime.SpecifyKind(DateTime.Now.Date.AddMonths(-1), DateTimeKind.Unspecified),
                    EndDateTime = DateTime.SpecifyKind(DateTime.Now.Date.AddDays(7), DateTimeKind.Unspecified),
                    UserMenuItem = SelectedVessel
                }
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, parameter);
        }

        #endregion Helpers

        #region Navigation

        private void ApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                // The first branch runs when the side panel's vessel list has a chosen entry. It
                // always reloads, whether or not the vessel changed.
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null)
                {
                    DashboardSideView.IsVesselsOpen = false;

                    // A lookup selection takes precedence over the list selection. A new
                    // VesselAndFleet item is built from the lookup entity's vessel name, company
                    // id and vessel id.
                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = $"{DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName} - {DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.VesselAndFleet
                        };

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAndFleet;
                        _vesselId = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        // Without a lookup selection, the list entry is used as is. It may be a
                        // fleet or group item, in which case _vesselId becomes null.
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAndFleet;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }

                    RefreshDetails();
                }
                else if (DashboardSideView.SelectedMenuItem != null && DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.VesselAndFleet)
                {
                    DashboardSideView.IsVesselsOpen = false;
                    if (DashboardSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        SelectedVessel = DashboardSideView.SelectedMenuItem;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAndFleet;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;

                        RefreshDetails();
                    }
                }
            }

            // Runs on every path, including when nothing was selected, so the Refresh button state
            // always matches SelectedVessel.
            RaiseCommandChanges();
        }

        #endregion Navigation

        #region Cleanup

        /// <summary>
        /// Works on the backing fields rather than the properties, so no change notifications fire.
        /// Clearing _selectedVessel directly also avoids the setter's header reload. Each child
        /// view model is cleaned up before its reference is dropped.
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
                _selectedVessel = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_awtActivitySignOffScrollCollection != null)
            {
                _awtActivitySignOffScrollCollection.Cleanup();
                _awtActivitySignOffScrollCollection = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            // Dropping the commands means the next property read creates fresh ones; base cleanup
            // runs last.
            _refreshCommand = null;
            _historyCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
