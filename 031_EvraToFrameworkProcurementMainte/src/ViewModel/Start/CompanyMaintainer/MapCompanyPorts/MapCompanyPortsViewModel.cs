/*
 * Runs a screen that maps ports to a company through two paired lists: ports available for a
 * chosen country and ports already mapped. Refresh loads the country lookup, reads the company id
 * and a parent-refresh callback from its parameter, loads the mapped ports, and wires each list's
 * TransferItemsAction to the other's removal method. As a result, the map and unmap commands or a
 * drop move ports between the two lists. Choosing a country reloads the available list and then
 * removes any ports that are already mapped. Save sends the mapped port ids to the data service
 * and, on success, alerts, runs the parent callback and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.MapCompanyPorts
{
    public class MapCompanyPortsViewModel : BaseNavigationViewModel
    {
        private Action _refreshParentAfterSave;
        private string _companyId;

        private List<LookupViewModel> _countryList;
        private LookupViewModel _selectedCountry;

        private CompanyPortsDragDropCollectionViewModel _availablePorts;
        private CompanyPortsDragDropCollectionViewModel _mappedPorts;

        private RelayCommand<IEnumerable> _mapPortsCommand;
        private RelayCommand<IEnumerable> _unMapPortsCommand;
        private RelayCommand _saveCommand;

        #region constructor

        public MapCompanyPortsViewModel()
            : base("Map Ports", "Map Ports")
        {
            // In design mode Refresh receives a plain string, not a dictionary, so it loads
            // countries but sets no company id or callback.
            if (IsInDesignMode)
            {
                Refresh("Company001");
            }
        }

        #endregion

        #region Property
        /// <summary>
        /// Country List
        /// </summary>
        public List<LookupViewModel> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        /// <summary>
        /// Selected Country
        /// </summary>
        public LookupViewModel SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // country again does not reload the ports.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    RaiseCountryChanged();
                }
            }
        }

        /// <summary>
        /// Available Ports
        /// </summary>
        public CompanyPortsDragDropCollectionViewModel AvailablePorts
        {
            get { return _availablePorts; }
            set { Set(() => AvailablePorts, ref _availablePorts, value); }
        }

        /// <summary>
        /// Mapped Ports
        /// </summary>
        public CompanyPortsDragDropCollectionViewModel MappedPorts
        {
            get { return _mappedPorts; }
            set { Set(() => MappedPorts, ref _mappedPorts, value); }
        }

        public RelayCommand<IEnumerable> MapPortsCommand
        {
            get
            {
                // The commands are created on first access. RaiseCommandChanges skips any command
                // that has not been created yet.
                return _mapPortsCommand ?? (_mapPortsCommand = new RelayCommand<IEnumerable>(MapCompanyPorts, CanMapCompanyPorts));
            }
        }

        public RelayCommand<IEnumerable> UnMapPortsCommand
        {
            get
            {
                return _unMapPortsCommand ?? (_unMapPortsCommand = new RelayCommand<IEnumerable>(UnMapCompanyPorts, CanUnCompanyPorts));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Present Records based on Country Selected
        /// </summary>
        private async void RaiseCountryChanged()
        {
            if (SelectedCountry != null)
            {
                // A null country identifier is passed on as an empty string.
                AvailablePorts.SetPortIdParameter(SelectedCountry.Identifier ?? string.Empty);
                if (AvailablePorts != null && AvailablePorts.Any())
                {
                    // The list is cleared first because GetAvailablePortsListAsync appends to the
                    // existing items.
                    AvailablePorts.Clear();
                }
                // When this load completes, OnDataLoadComplete runs
                // AvailablePorts_DataLoadComplete, which removes ports that are already mapped.
                await AvailablePorts.GetAvailablePortsListAsync();
            }
            else
            {
                if (AvailablePorts != null)
                {
                    AvailablePorts.Clear();
                }
            }
        }

        /// <summary>
        /// The ports are added to MappedPorts, whose TransferItemsAction, wired in Refresh, removes
        /// them from AvailablePorts.
        /// </summary>
        private void MapCompanyPorts(IEnumerable companyPorts)
        {
            if (MappedPorts != null)
            {
                MappedPorts.MapItems(companyPorts);
            }
            RaiseCommandChanges();
        }

        private bool CanUnCompanyPorts(IEnumerable arg)
        {
            // Unmapping is enabled only when at least one CompanyPortsViewModel is selected in the
            // mapped list.
            return MappedPorts != null && MappedPorts.SelectedItems != null && MappedPorts.SelectedItems.OfType<CompanyPortsViewModel>().Any();
        }

        /// <summary>
        /// Mirrors mapping: the ports go back to AvailablePorts, and its TransferItemsAction
        /// removes them from MappedPorts.
        /// </summary>
        private void UnMapCompanyPorts(IEnumerable companyPorts)
        {
            if (AvailablePorts != null)
            {
                AvailablePorts.MapItems(companyPorts);
            }
            RaiseCommandChanges();
        }

        private bool CanMapCompanyPorts(IEnumerable arg)
        {
            // Mapping is enabled only when at least one CompanyPortsViewModel is selected in the
            // available list.
            return AvailablePorts != null && AvailablePorts.SelectedItems != null && AvailablePorts.SelectedItems.OfType<CompanyPortsViewModel>().Any();
        }

        #endregion

        #region command methods
        private bool CanSave()
        {
            // MapItems marks the receiving list dirty, so any move in either direction enables
            // Save.
            if (MappedPorts != null && AvailablePorts != null && (MappedPorts.IsDirty || AvailablePorts.IsDirty))
            {
                return true;
            }
            return false;
        }

        private void Save()
        {
            if (CanSave())
            {
                // Started without awaiting; SaveCompanyPorts reports its own outcome through
                // dialogs.
                var noWait = SaveCompanyPorts();
            }
        }
        #endregion

        #region service calls

        private async Task SaveCompanyPorts()
        {
            bool result = false;
            List<string> portIds = null;
            // When MappedPorts is empty, portIds stays null, so the request carries null PostIds
            // rather than an empty list.
            if (MappedPorts != null && MappedPorts.Any())
            {
                portIds = new List<string>();
                portIds.AddRange(MappedPorts.Select(x => x.Entity.PrtId).ToList());
            }
            AddIsBusy();
            // The countries load uses the same release-then-get sequence before its call.
            ReleaseCurrentCancelationToken();
            var cancelationToken = GetCurrentCancellationToken();
            try
            {
                var request = new SaveCompanyPortsRequest
                {
                    CompanyId = _companyId,
                    PostIds = portIds
                };

                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyPorts(request, cancelationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled save leaves result false, so it shows the failure message.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Successful, "Port(s) mapped successfully.");
                if (_refreshParentAfterSave != null)
                {
                    _refreshParentAfterSave();
                }
                // The dirty flag is cleared and the screen closed only when the save succeeded.
                ClearIsDirty();
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Could not map port(s).");
            }
        }

        #endregion

        #region event handler

        /// <summary>
        /// Each add or remove in the available list re-evaluates the enabled state of all three
        /// commands.
        /// </summary>
        private void AvailablePorts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Closing clears the dirty flag on the screen and on both lists.
        /// </summary>
        private void MapCompanyPortsViewModel_Closed(object sender, EventArgs e)
        {
            ClearIsDirty();
            if (AvailablePorts != null)
            {
                AvailablePorts.ClearIsDirty();
            }
            if (MappedPorts != null)
            {
                MappedPorts.ClearIsDirty();
            }
        }

        /// <summary>
        /// Uses PrtId to filter the freshly loaded available ports against the mapped ones. For
        /// example, with P1 mapped and P1, P2 and P3 available, P2 and P3 remain.
        /// </summary>
        private void AvailablePorts_DataLoadComplete()
        {
            if (MappedPorts != null && MappedPorts.Any())
            {
                foreach (var port in MappedPorts)
                {
                    if (AvailablePorts != null && AvailablePorts.Any(x => x.Entity.PrtId == port.Entity.PrtId))
                    {
                        AvailablePorts.Remove(AvailablePorts
                            .Select(x=>x).Where(x => x.Entity.PrtId == port.Entity.PrtId).FirstOrDefault());
                    }
                }
            }
        }
       
        #endregion

        #region service calls
        /// <summary>
        /// Set Country based on User
        /// </summary>
        /// <returns></returns>
        public async Task GetCountriesForDropDown()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelationToken = GetCurrentCancellationToken();
            List<Lookup> result = null;
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(
                  string.Empty, string.Empty, true, cancelationToken);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // RemoveIsBusy is in a finally block, so the busy state is cleared even if the
                // call fails.
                RemoveIsBusy();
            }

            // Replaces CountryList, so if Refresh runs again the countries are not added a second
            // time, and the view is notified of the new list.
            if (result != null && result.Any())
            {
                // An empty or cancelled lookup keeps the previous CountryList.
                CountryList = result.Select(x => new LookupViewModel(x, NavigationContext)).ToList();
            }
        }

        #endregion           

        #region overridden methods

        protected override void Initialise()
        {
            // Refresh and the command checks rely on these lists being created here.
            AvailablePorts = new CompanyPortsDragDropCollectionViewModel(NavigationContext);
            MappedPorts = new CompanyPortsDragDropCollectionViewModel(NavigationContext);
            CountryList = new List<LookupViewModel>();
        }

        public override bool CanClose()
        {
            // The screen cannot close while a service call is in progress.
            return !IsBusy; // returns true when not busy
        }

        protected override async void Refresh(object parameter)
        {
            var data = parameter as Dictionary<string, object>;
            // Countries are loaded before the company id is read from the parameter.
            await GetCountriesForDropDown();
            if (data != null)
            {
                // The dictionary must contain the SelectedId key, or the indexer throws. The
                // Action key must also exist, and a value that is not an Action becomes null.
                this._companyId = data["SelectedId"].ToString();
                _refreshParentAfterSave = data["Action"] as Action;
            }

            if (MappedPorts != null)
            {
                MappedPorts.SetCompanyIdParameter(_companyId);
                if (MappedPorts.Any())
                {
                    MappedPorts.Clear();
                }
                // Uses the company id that was set just above.
                await MappedPorts.GetMappedPortsListAsync();
                // Ports moved into the mapped list are removed from the available list, and the
                // line below does the reverse. Plain assignment replaces any earlier handler, and
                // event handlers are detached before being attached, so each Refresh adds none twice.
                MappedPorts.TransferItemsAction = AvailablePorts.UnMapselectedItems;
                MappedPorts.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedPorts.OnSelectedItemsChanged += RaiseCommandChanges;
            }

            if (AvailablePorts != null)
            {
                // Mirrors the wiring on MappedPorts, so moves in either direction remove the ports
                // from the source list.
                AvailablePorts.TransferItemsAction = MappedPorts.UnMapselectedItems;
                AvailablePorts.CollectionChanged -= AvailablePorts_CollectionChanged;
                AvailablePorts.CollectionChanged += AvailablePorts_CollectionChanged;
                AvailablePorts.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailablePorts.OnSelectedItemsChanged += RaiseCommandChanges;
                // OnDataLoadComplete is a plain Action field, so -= and += combine delegates
                // without duplicating the handler.
                AvailablePorts.OnDataLoadComplete -= AvailablePorts_DataLoadComplete;
                AvailablePorts.OnDataLoadComplete += AvailablePorts_DataLoadComplete;
            }
            // Like the handlers above, this is detached first, so repeated refreshes add no
            // duplicate handlers.
            Closed -= MapCompanyPortsViewModel_Closed;
            Closed += MapCompanyPortsViewModel_Closed;
        }

        /// <summary>
        /// Called after maps, unmaps, selection changes and available-list changes so that the
        /// bound controls update their enabled state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_mapPortsCommand != null)
            {
                _mapPortsCommand.RaiseCanExecuteChanged();
            }

            if (_unMapPortsCommand != null)
            {
                _unMapPortsCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Each list's own Cleanup also clears its TransferItemsAction, which breaks the
            // cross-references wired in Refresh.
            _refreshParentAfterSave = null;
            if (_mapPortsCommand != null)
            {
                _mapPortsCommand = null;
            }
            if (_unMapPortsCommand != null)
            {
                _unMapPortsCommand = null;
            }
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            if (SelectedCountry != null)
            {
                SelectedCountry.Cleanup();
                SelectedCountry = null;
            }

            if (MappedPorts != null)
            {
                MappedPorts.Cleanup();
                MappedPorts = null;
            }

            if (AvailablePorts != null)
            {
                AvailablePorts.Cleanup();
                AvailablePorts = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
