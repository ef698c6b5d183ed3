#region Using Directives

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

#endregion Using Directives

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    /// <summary>
    /// View model for port details tab.
    /// </summary>
    public class PortMaintainerDetailsTabViewModel : TabItemViewModel<string>
    {
        #region Events

        /// <summary>
        /// On external changes, tells that there are external changes.
        /// Allows to track if any modifications have been made to any tabs.
        /// </summary>
        public Action ExternalChanges;

        #endregion Events

        #region Fields

        /// <summary>
        /// Port transfer location details.
        /// </summary>
        private PortTransferLocationDetailsViewModel _portTransferLocationDetails;

        /// <summary>
        /// Port available services.
        /// </summary>
        private PortServicesCollectionViewModel _availableServices;

        /// <summary>
        /// Port mapped services.
        /// </summary>
        private PortServicesCollectionViewModel _mappedServices;

        /// <summary>
        /// Port details.
        /// </summary>
        private PortDetailsViewModel _portDetail;

        /// <summary>
        /// Flags for floating location type.
        /// </summary>
        private List<Lookup> _flags;

        /// <summary>
        /// Longitude direction list.
        /// </summary>
        private List<string> _longitudeDirectionList;

        /// <summary>
        /// Latitude direction list.
        /// </summary>
        private List<string> _latitudeDirectionList;

        /// <summary>
        /// Whether the tab is for floating location.
        /// </summary>
        private bool _isFloatingLocation;

        /// <summary>
        /// Whether the tab is in edit or view mode.
        /// </summary>
        private bool _isInViewMode;

        /// <summary>
        /// Command for mapping services.
        /// </summary>
        private RelayCommand _mapServiceCommand;

        /// <summary>
        /// Command for unmapping services.
        /// </summary>
        private RelayCommand _unmapServiceCommand;

        /// <summary>
        /// Command for view movement history.
        /// </summary>
        private RelayCommand _viewMovementHistoryCommand;

        /// <summary>
        /// Command for update transfer location.
        /// </summary>
        private RelayCommand _updateTransferLocationCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets port available services.
        /// </summary>
        public PortServicesCollectionViewModel AvailableServices
        {
            get { return _availableServices; }
            set { Set(() => AvailableServices, ref _availableServices, value); }
        }

        /// <summary>
        /// Gets or sets port mapped services.
        /// </summary>
        public PortServicesCollectionViewModel MappedServices
        {
            get { return _mappedServices; }
            set { Set(() => MappedServices, ref _mappedServices, value); }
        }

        /// <summary>
        /// Gets or sets port details.
        /// </summary>
        public PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        /// <summary>
        /// Gets or sets flags for floating location type.
        /// </summary>
        public List<Lookup> Flags
        {
            get { return _flags; }
            set { Set(() => Flags, ref _flags, value); }
        }

        /// <summary>
        /// Gets or sets longitude direction list.
        /// </summary>
        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set { Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets latitude direction list.
        /// </summary>
        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set { Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets whether the tab is for floating location.
        /// </summary>
        public bool IsFloatingLocation
        {
            get
            {
                // True only for a saved port (it has an identifier) whose location type is neither
                // a marine port nor a wind farm. The getter also stores the result in the field.
                // It has no setter, so nothing raises change notification for it automatically.
                return _isFloatingLocation = !string.IsNullOrWhiteSpace(PortDetail.PortIdentifier)
                         && !string.Equals(PortDetail.PlaIdLocationType,
                                           EnumsHelper.GetKeyValue<PortLocationType>
                                           (PortLocationType.MarinePort))
                         && !string.Equals(PortDetail.PlaIdLocationType,
                                           EnumsHelper.GetKeyValue<PortLocationType>
                                           (PortLocationType.WindFarm));
            }
        }

        /// <summary>
        /// Gets or sets whether the tab is in edit or view mode.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Gets command for mapping services.
        /// </summary>
        public RelayCommand MapServiceCommand => _mapServiceCommand ??
                    (_mapServiceCommand = new RelayCommand(MapService, CanMapService));

        /// <summary>
        /// Gets command for unmapping services.
        /// </summary>
        public RelayCommand UnmapServiceCommand => _unmapServiceCommand ??
                    (_unmapServiceCommand = new RelayCommand(UnmapService, CanUnmapService));

        /// <summary>
        /// Gets command for view movement history.
        /// </summary>
        public RelayCommand ViewMovementHistoryCommand => _viewMovementHistoryCommand ??
                    (_viewMovementHistoryCommand = new RelayCommand(ViewMovementHistory));

        /// <summary>
        /// Gets command for update transfer location.
        /// </summary>
        public RelayCommand UpdateTransferLocationCommand => _updateTransferLocationCommand ??
                    (_updateTransferLocationCommand = new RelayCommand(UpdateTransferLocation, CanUpdateTransferLocation));

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The view model constructor.
        /// </summary>
        /// <param name="context">The navigation parameter.</param>
        /// <param name="portDetail">Port details.</param>
        /// <param name="isInViewMode">Whether the tab is in edit or view mode.</param>
        public PortMaintainerDetailsTabViewModel(INavigationContext context, PortDetailsViewModel portDetail, bool isInViewMode)
                    : base(context, "DETAILS", true, true)
        {
            PortDetail = portDetail;
            IsInViewMode = isInViewMode;
            // These fixed direction choices are the options offered for the latitude and longitude
            // indicators.
            LatitudeDirectionList = new List<string> { "N", "S" };
            LongitudeDirectionList = new List<string> { "E", "W" };
            // Both collections must exist before SetMappedServices runs, because it does nothing
            // when _mappedServices is null. The available list is also filtered against the mapped
            // list later.
            InitialiseAvailableServices();
            InitialiseMappedServices();
            // Fills the mapped list from the entity once, at construction.
            // GetPortAvailableServices relies on this to exclude already mapped services.
            SetMappedServices();
            // IsFloatingLocation is computed from PortDetail and has no setter, so the view is
            // told here to read it once PortDetail is set.
            RaisePropertyChanged(() => IsFloatingLocation);
        }

        /// <summary>
        /// The design time constructor of the view model.
        /// </summary>
        public PortMaintainerDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
            // These sample values are only applied to PortDetail when running in the designer.
            var longDegree = 30;
            var longIndicator = 25;
            var latDegree = 60;
            if (IsInDesignMode)
            {
                PortDetail = new PortDetailsViewModel(new PortDetails
                {
                    Active = true,
                    CountryCode = "IND",
                    CountryName = "India",
                    IsKeyHubPort = true,
                    LatDegree = longDegree,
                    LatIndicator = "S",
                    LatMin = longIndicator,
                    LongDegree = latDegree,
                    LongIndicator = "N",
                    LongMin = latDegree,
                    PortIdentifier = "GH0000001",
                    PortName = "Mumbai",
                    UNLocode = "Code 1"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Refreshing the port details tab.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Refresh(string parameter)
        {
            // GetDetails is not awaited, so Refresh returns before the lookups and services have
            // loaded.
            GetDetails();
        }

        /// <summary>
        /// Validation on all the fields.
        /// </summary>
        /// <returns>True if valid else false.</returns>
        public override bool Validate()
        {
            var isValid = true;
            if (_portDetail != null)
            {
                // The details validation is called first and always runs, so its field errors show
                // even when base validation fails.
                isValid = _portDetail.Validate() && isValid;
            }
            // The base validation also always runs, and the tab is valid only when both pass.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Setting mapped services.
        /// </summary>
        private void SetMappedServices()
        {
            if (_mappedServices != null && PortDetail != null && PortDetail.Entity != null && PortDetail.Entity.MappedServices != null
                && PortDetail.Entity.MappedServices.Any())
            {
                // Each service entity is wrapped in its own item view model. A null or empty
                // entity list leaves the mapped collection untouched.
                MappedServices.AddRange(PortDetail.Entity.MappedServices.Select(service => new PortAvailableServiceViewModel(service, NavigationContext)));
            }
        }

        /// <summary>
        /// Checks if tab is dirty.
        /// </summary>
        /// <returns>True if dirty else false.</returns>
        public bool IsTabDirty()
        {
            // The tab counts as dirty when either its own state or the port details hold unsaved
            // changes.
            return IsDirty ||
                (_portDetail != null && _portDetail.IsDirty);
        }

        /// <summary>
        /// Gets port details initial data.
        /// </summary>
        private async Task GetDetails()
        {
            // Releasing the previous token before creating a new one lets a newer refresh cancel
            // loads still running from an older one. Both loads below share the same token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The two loads run in parallel. Each adds and removes its own busy count, so the busy
            // indicator stays on until both have finished.
            await Task.WhenAll(GetCountriesForLookup(token),
                               GetPortAvailableServices(token));
        }

        /// <summary>
        /// Gets port available services.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task GetPortAvailableServices(CancellationToken token)
        {
            AddIsBusy();
            List<PortAvailableService> result = null;
            try
            {
                // A cancelled load is swallowed and leaves result null, so nothing is added to the
                // list.
                result = await VMService.DataService.MaintainerService.GetPortAvailableServices(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The available list shows every service except those already mapped, matched by
            // PstId. For example, if the server returns services 1, 2 and 3 and service 2 is
            // mapped, the list shows 1 and 3.
            if (result != null && result.Any() && _availableServices != null)
            {
                _availableServices.RemoveRange(_availableServices.ToList());
                AvailableServices.AddRange(result.Select(service => new PortAvailableServiceViewModel(service, NavigationContext)));

                if (_mappedServices != null && _mappedServices.Any())
                {
                    // ToList takes a snapshot first, because removing items while lazily
                    // enumerating a query over the same collection would fail.
                    var servicesToRemove = _availableServices.Where(aService => _mappedServices.Any(mService => mService.PstId == aService.PstId)).ToList();
                    if (servicesToRemove != null && servicesToRemove.Any())
                    {
                        _availableServices.RemoveRange(servicesToRemove);
                    }
                }
            }
        }

        /// <summary>
        /// Gets countries for the lookups.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task GetCountriesForLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A cancelled lookup is swallowed and leaves Flags at its previous value.
                Flags = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets port services to save.
        /// </summary>
        public void SetSave()
        {
            if (_portDetail != null && _mappedServices != null)
            {
                // Copies the current mapped entities into the port details so the save includes
                // the mapping. This should be called before the details are saved.
                _portDetail.MapServices(_mappedServices.Select(service => service.Entity).ToList());
            }
        }

        /// <summary>
        /// Initalises available services.
        /// </summary>
        private void InitialiseAvailableServices()
        {
            if (_availableServices == null)
            {
                AvailableServices = new PortServicesCollectionViewModel(NavigationContext);
                // A selection change in either list re-evaluates whether the map and unmap
                // commands can run.
                AvailableServices.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Raise can execute changes for commands.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands are only notified if they already exist, so this does not create them
            // through the lazy getters.
            if (_mapServiceCommand != null)
            {
                MapServiceCommand.RaiseCanExecuteChanged();
            }
            if (_unmapServiceCommand != null)
            {
                UnmapServiceCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Initialises mapped services.
        /// </summary>
        private void InitialiseMappedServices()
        {
            if (_mappedServices == null)
            {
                MappedServices = new PortServicesCollectionViewModel(NavigationContext);
                MappedServices.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        #region Mapping and Unmapping Services

        #region Unmapping

        /// <summary>
        /// Checks if can unmap services.
        /// </summary>
        /// <returns>True if can execute else false.</returns>
        private bool CanUnmapService()
        {
            return _mappedServices != null && _mappedServices.SelectedItems != null && _mappedServices.SelectedItems.Any();
        }

        /// <summary>
        /// Unmaps service.
        /// </summary>
        private void UnmapService()
        {
            if (MappedServices != null && MappedServices.SelectedItems != null && MappedServices.SelectedItems.Any())
            {
                // The selected items are added to the available list and then removed from the
                // mapped list. This keeps the two lists disjoint.
                var servicesToUnmap = MappedServices.SelectedItems;
                if (_availableServices != null)
                {
                    AvailableServices.AddRange(servicesToUnmap);
                }
                MappedServices.RemoveRange(servicesToUnmap);
                // Marks the tab dirty and tells the owner through ExternalChanges that something
                // changed.
                OnCollectionChanged();
            }
        }

        /// <summary>
        /// On changing collections.
        /// </summary>
        private void OnCollectionChanged()
        {
            AddIsDirty();
            RaiseExternalChanges();
        }

        #endregion Unmapping

        #region Mapping

        /// <summary>
        /// Checks if can map services.
        /// </summary>
        /// <returns>True if can execute else false.</returns>
        private bool CanMapService()
        {
            return _availableServices != null && _availableServices.SelectedItems != null && _availableServices.SelectedItems.Any();
        }

        /// <summary>
        /// Maps service.
        /// </summary>
        private void MapService()
        {
            if (_availableServices != null && _availableServices.SelectedItems != null && _availableServices.SelectedItems.Any())
            {
                // Mirrors UnmapService in the other direction: the items are added to the mapped
                // list first, then removed from the available list.
                var servicesToMap = _availableServices.SelectedItems;
                if (_mappedServices != null)
                {
                    MappedServices.AddRange(servicesToMap);
                }
                _availableServices.RemoveRange(servicesToMap);
                OnCollectionChanged();
            }
        }

        /// <summary>
        /// Raise external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            // ExternalChanges is null when nobody has subscribed, or after Cleanup.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        #endregion Mapping

        #endregion Mapping and Unmapping Services

        /// <summary>
        /// View movement history.
        /// </summary>
        private void ViewMovementHistory()
        {
            // History opens only for a saved port that has a backing entity.
            if (!string.IsNullOrWhiteSpace(PortDetail.PortIdentifier) && PortDetail.Entity != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToPortMaintainerHistoryDialogView(NavigationContext, PortDetail.Entity);
            }
        }

        #region Update Transfer Location

        /// <summary>
        /// Checks whether can update transfer location button.
        /// </summary>
        private bool CanUpdateTransferLocation()
        {
            // The button is enabled only when the module security key for this action grants
            // permission.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "411C9437-A123-4E38-B37F-DEAABA56CD3B").Permission ? true : false;
        }

        /// <summary>
        /// Update transfer location.
        /// </summary>
        private void UpdateTransferLocation()
        {
            if (!string.IsNullOrWhiteSpace(PortDetail.PortIdentifier) && PortDetail.Entity != null)
            {
                // The dialog receives two callbacks. The new location is applied to PortDetail,
                // and the old location is kept as a pending history record that is saved later.
                var navParameter = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.PortMaintainerNavigationParameter
                {
                    PrtId = PortDetail.PortIdentifier,
                    NewPortTransferLocationDetails = SetUpdatedPortLocationDetails,
                    OldPortTransferLocationDetails = SavePortMovementHistory
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToPortMaintainerTransferLocationDialogView(NavigationContext, navParameter);
            }
        }

        /// <summary>
        /// Save Port transfer location history.
        /// </summary>
        /// <param name="details">Port details</param>
        private void SavePortMovementHistory(PortDetails details)
        {
            // Any earlier pending history record is discarded, so only the old location from the
            // latest transfer is saved.
            if (_portTransferLocationDetails != null)
            {
                _portTransferLocationDetails = null;
            }

            if (_portTransferLocationDetails == null)
            {
                // Only the location fields and the port identifier are carried into the history
                // record.
                _portTransferLocationDetails = new PortTransferLocationDetailsViewModel(NavigationContext)
                {
                    StartDate = details.StartDate,
                    EndDate = details.EndDate,
                    UnLocCode = details.UNLocode,
                    CountryCode = details.CountryCode,
                    LatDegree = details.LatDegree,
                    LongDegree = details.LongDegree,
                    LatIndicator = details.LatIndicator,
                    LongIndicator = details.LongIndicator,
                    LatMin = details.LatMin,
                    LongMin = details.LongMin,
                    PrtId = PortDetail.PortIdentifier
                };
            }
        }

        /// <summary>
        /// Set updated port location transfer details
        /// </summary>
        /// <param name="details">Port details</param>
        private void SetUpdatedPortLocationDetails(PortDetails details)
        {
            if (PortDetail != null && details != null)
            {
                // Only location fields are copied. The port name, identifier and other details
                // stay as they were.
                PortDetail.StartDate = details.StartDate;
                PortDetail.EndDate = details.EndDate;
                PortDetail.UNLocode = details.UNLocode;
                PortDetail.CountryCode = details.CountryCode;
                PortDetail.LatDegree = details.LatDegree;
                PortDetail.LongDegree = details.LongDegree;
                PortDetail.LatIndicator = details.LatIndicator;
                PortDetail.LongIndicator = details.LongIndicator;
                PortDetail.LatMin = details.LatMin;
                PortDetail.LongMin = details.LongMin;
            }
        }

        /// <summary>
        /// Save update transfer location details.
        /// </summary>
        public void SaveUpdateTransferLocationDetails()
        {
            // Nothing is saved unless a transfer was made in this tab. The save is started without
            // being awaited, so this method returns before it completes.
            if (_portTransferLocationDetails != null)
            {
                SaveUpdateTransferLocationDetailsAsync();
            }
        }

        /// <summary>
        /// Save update transfer location details.
        /// </summary>
        private async Task SaveUpdateTransferLocationDetailsAsync()
        {
            AddIsBusy();
            UpdateResponse<bool> response = null;
            // Replacing the current token cancels any refresh loads still in progress for this
            // tab.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.SSMarineMaintainerAPI.SaveTransferLocationDetails(_portTransferLocationDetails.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The success toast appears only when a response came back. A cancelled save leaves
            // response null and shows nothing.
            if (response != null)
            {
                _portTransferLocationDetails = null;
                var msg = "'" + PortDetail.PortName + "'";
                VMService.DialogService.AlertOnUI(MessageType.SuccessToast, string.Format("New location updated for Port {0} successfully.", msg));
            }
            // The dirty flag is cleared whether or not a response was received.
            ClearIsDirty();
        }

        #endregion Update Transfer Location

        /// <summary>
        /// Cleans up memory.
        /// </summary>
        public override void Cleanup()
        {
            // The owner's handler is detached first, so nothing that happens during cleanup
            // notifies the owner.
            ExternalChanges = null;
            if (_portDetail != null)
            {
                _portDetail.Cleanup();
                _portDetail = null;
            }
            if (_mappedServices != null)
            {
                if (_mappedServices.Any())
                {
                    _mappedServices.ForEach(x => x.Cleanup());
                }
                // The handler is unsubscribed before the collection is cleaned up, so the
                // collection no longer holds a reference back to this view model.
                MappedServices.OnSelectedItemsChanged -= RaiseCommandChanges;
                _mappedServices.Cleanup();
                _mappedServices = null;
            }
            if (_availableServices != null)
            {
                if (_availableServices.Any())
                {
                    _availableServices.ForEach(x => x.Cleanup());
                }
                AvailableServices.OnSelectedItemsChanged -= RaiseCommandChanges;
                _availableServices.Cleanup();
                _availableServices = null;
            }
            if (_latitudeDirectionList != null)
            {
                _latitudeDirectionList.Clear();
                _latitudeDirectionList = null;
            }
            if (_updateTransferLocationCommand != null)
            {
                _updateTransferLocationCommand = null;
            }
            if (_viewMovementHistoryCommand != null)
            {
                _viewMovementHistoryCommand = null;
            }
            _mapServiceCommand = null;
            _unmapServiceCommand = null;
            _portTransferLocationDetails = null;
            // The base cleanup runs last, after all child view models have been released.
            base.Cleanup();
        }

        #endregion Methods
    }
}
