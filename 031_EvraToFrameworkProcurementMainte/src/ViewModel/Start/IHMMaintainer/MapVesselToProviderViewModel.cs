/*
 * Lets the user move vessels between an available list and a mapped list for one provider, then
 * save the mapped set. Refresh reads the provider, its id and a parent callback from a navigation
 * dictionary. It then builds two IHMExtractDetailCollection instances over one shared search
 * request, which differ only by their boolean flag, loads both, and wires their events to each
 * other and to this view model. Add and Remove move the current selection from one collection to
 * the other and mark both dirty. Save sends the whole mapped list and, on success, clears dirty
 * state, closes and calls back the parent, while Cleanup detaches handlers and drops both
 * collections and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    class MapVesselToProviderViewModel : BaseNavigationViewModel
    {
        #region Member Variables

        /// <summary>
        /// Callback taken from the "Action" entry in Refresh; it is invoked last after a successful
        /// save and is nulled in Cleanup.
        /// </summary>
        private Action _refreshParent;
        private string _provider;
        private string _providerId;
        private IHMExtractDetailCollection _availableVessel;
        private IHMExtractDetailCollection _mappedVessel;
        /// <summary>
        /// A single request instance, built from ProviderId, is passed to both collections, so they
        /// query the same provider.
        /// </summary>
        private IHMExtractSearchRequest _searchRequest;

        #endregion

        #region Properties

        public string Provider
        {
            get { return _provider; }
            set { Set(() => Provider, ref _provider, value); }
        }
        
        public string ProviderId
        {
            get { return _providerId; }
            set
            {
                if (Set(() => ProviderId, ref _providerId, value))
                {
                }
            }
        }

        public IHMExtractDetailCollection AvailableVessel
        {
            get { return _availableVessel; }
            set { Set(() => AvailableVessel, ref _availableVessel, value); }
        }

        public IHMExtractDetailCollection MappedVessel
        {
            get { return _mappedVessel; }
            set { Set(() => MappedVessel, ref _mappedVessel, value); }
        }

        #endregion

        #region Constructor

        public MapVesselToProviderViewModel() : base("Map Vessel", "Map Vessel") {}

        #endregion

        #region Commands

        /// <summary>
        /// Commands are created lazily on first access; RaiseCommandChanges only touches those
        /// already created.
        /// </summary>
        public RelayCommand<IEnumerable> AddVesselCommand
        {
            get { return _addVesselCommand ?? (_addVesselCommand = new RelayCommand<IEnumerable>(AddVessel, CanAddVessel)); }
        }

        public RelayCommand<IEnumerable> RemoveVesselCommand
        {
            get { return _removeVesselCommand ?? (_removeVesselCommand = new RelayCommand<IEnumerable>(RemoveVessel, CanRemoveVessel)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A null parameter skips parsing and collection setup entirely, and only the base
            // refresh runs.
            if (parameter != null)
            {
                Dictionary<string, Object> paramList = parameter as Dictionary<string, Object>;
                if (paramList != null)
                {
                    // Each key is optional: a missing key leaves the previous value, and a value
                    // of the wrong type becomes null through the as cast.
                    if (paramList.ContainsKey("Provider"))
                    {
                        Provider = paramList["Provider"] as string;
                    }
                    if (paramList.ContainsKey("ProviderId"))
                    {
                        ProviderId = paramList["ProviderId"] as string;
                    }
                    if (paramList.ContainsKey("Action"))
                    {
                        _refreshParent = paramList["Action"] as Action;
                    }
                }
                // Built after parsing so the request uses the ProviderId just received; the
                // false/true flag is the only difference between the available and mapped
                // collections.
                _searchRequest = new IHMExtractSearchRequest { ProviderId = ProviderId };
                AvailableVessel = new IHMExtractDetailCollection(NavigationContext, _searchRequest, false);
                MappedVessel = new IHMExtractDetailCollection(NavigationContext, _searchRequest, true);
                AvailableVessel.Refresh();
                MappedVessel.Refresh();
                // Each collection's RemoveAction is routed crosswise to the other collection's
                // RemoveItems.
                AvailableVessel.RemoveAction += MappedVessel.RemoveItems;
                MappedVessel.RemoveAction += AvailableVessel.RemoveItems;
                // Selection changes re-evaluate all three commands, so Add and Remove are enabled
                // only while their source collection has a selection.
                AvailableVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                // Both completions run the same dedup, and because it runs after each one, the
                // last collection to finish loading sees both lists filled.
                MappedVessel.OnRefreshComplete += OnCollectionRefreshComplete;
                AvailableVessel.OnRefreshComplete += OnCollectionRefreshComplete;
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_addVesselCommand != null) { _addVesselCommand.RaiseCanExecuteChanged(); }
            if (_removeVesselCommand != null) { _removeVesselCommand.RaiseCanExecuteChanged(); }
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
        }

        private bool CanSave()
        {
            // Save is enabled only while either collection is dirty. Add and Remove both mark both
            // collections dirty, so any move enables Save, and a successful save clears it.
            return MappedVessel != null && AvailableVessel != null
                && (MappedVessel.IsDirty || AvailableVessel.IsDirty);
        }

        private void Save()
        {
            // The task is kept in a local and not awaited, so the command returns before the
            // request finishes; busy state and the result are handled inside SaveAsync.
            var task = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // The request carries the complete mapped list, not the changes; with no mapped
            // vessels an empty list is sent.
            List<string> mappedVessel = new List<string>();
            if (MappedVessel != null && MappedVessel.Any())
            {
                mappedVessel.AddRange(MappedVessel.Select(x => x.VesId));
            }

            bool result = false;
            AddIsBusy();
            // Any current token is released and a new one is created for this request and passed
            // to the service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Cancellation returns quietly with nothing cleared, leaving everything dirty; the
            // finally block removes the busy mark whether the call succeeds, throws or is
            // cancelled.
            try
            {
                MapVesselToIHMProviderRequest request = new MapVesselToIHMProviderRequest 
                { 
                    VesselIds = mappedVessel,
                    Provider = _provider,
                    IhpId = ProviderId
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.MapVesselToIHMProvider(request, token);
            }
            catch (OperationCanceledException) { return; }
            finally { RemoveIsBusy(); }

            // A false result changes nothing, so the edits stay dirty and Save stays enabled for
            // another attempt.
            if (result)
            {
                // Dirty flags are cleared on both collections, on this view model, and on the
                // navigation context and its parent before CloseAfterSave; the parent callback
                // runs after the close.
                AvailableVessel?.ClearIsDirty();
                MappedVessel?.ClearIsDirty();
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Vessel updated successfully.");
                ClearIsDirty();
                NavigationContext?.ClearIsDirty();
                NavigationContext?.ParentNavigationContext?.ClearIsDirty();
                CloseAfterSave();
                _refreshParent?.Invoke();
            }
        }

        private bool CanAddVessel(IEnumerable arg)
        {
            return AvailableVessel != null && AvailableVessel.SelectedItems != null
                && AvailableVessel.SelectedItems.Any();
        }

        /// <summary>
        /// The guard repeats CanAddVessel and also requires MappedVessel; the command parameter is
        /// unused, and the selection is read from AvailableVessel itself.
        /// </summary>
        private void AddVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null
                && AvailableVessel.SelectedItems != null && AvailableVessel.SelectedItems.Any())
            {
                // The selected items are added to MappedVessel before they are removed from
                // AvailableVessel, with both calls reading the same SelectedItems.
                MappedVessel.AddRange(AvailableVessel.SelectedItems);
                AvailableVessel.RemoveRange(AvailableVessel.SelectedItems);
                AvailableVessel.AddIsDirty();
                MappedVessel.AddIsDirty();
                RaiseCommandChanges();
                AddIsDirty();
            }
        }

        private bool CanRemoveVessel(IEnumerable arg)
        {
            return MappedVessel != null && MappedVessel.SelectedItems != null
                && MappedVessel.SelectedItems.Any();
        }

        /// <summary>
        /// Mirror of AddVessel: moves MappedVessel's selection back into AvailableVessel and marks
        /// both collections dirty.
        /// </summary>
        private void RemoveVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null
                && MappedVessel.SelectedItems != null && MappedVessel.SelectedItems.Any())
            {
                AvailableVessel.AddRange(MappedVessel.SelectedItems);
                MappedVessel.RemoveRange(MappedVessel.SelectedItems);
                MappedVessel.AddIsDirty();
                AvailableVessel.AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Removes from AvailableVessel every vessel whose VesId is in MappedVessel. For example,
        /// mapped {V1} and available {V1, V2} leaves available {V2}; with nothing mapped, nothing
        /// changes.
        /// </summary>
        private void OnCollectionRefreshComplete()
        {
            if (MappedVessel != null && MappedVessel.Any())
            {
                foreach (var item in MappedVessel)
                {
                    if (AvailableVessel != null && AvailableVessel.Any(x => x.VesId == item.VesId))
                    {
                        // Only the first match for each VesId is removed per mapped item.
                        AvailableVessel.Remove(AvailableVessel.Select(x => x).Where(x => x.VesId == item.VesId).FirstOrDefault());
                    }
                }
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (AvailableVessel != null)
            {
                // Handlers are detached before the collection is cleaned up and nulled, so it no
                // longer calls into this view model.
                AvailableVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                AvailableVessel.Cleanup();
                AvailableVessel = null;
            }
            if (MappedVessel != null)
            {
                MappedVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                MappedVessel.Cleanup();
                MappedVessel = null;
            }
            // Nulling the command fields means the getters would build new commands on their next
            // access.
            if (_addVesselCommand != null)
            {
                _addVesselCommand = null;
            }
            if (_removeVesselCommand != null)
            {
                _removeVesselCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            _refreshParent = null;
            _searchRequest = null;
            base.Cleanup();
        }

        #endregion

        #region RelayCommand

        private RelayCommand<IEnumerable> _addVesselCommand;
        private RelayCommand<IEnumerable> _removeVesselCommand;
        private RelayCommand _saveCommand;

        #endregion
    }
}
