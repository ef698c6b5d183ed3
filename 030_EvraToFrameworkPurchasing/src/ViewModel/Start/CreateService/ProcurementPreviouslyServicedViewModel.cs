/*
 * Lets the user pick components mapped to a vessel inventory entry and hands the picked ones back
 * to whoever opened the view. RefreshAsync must run first: it stores the inventory id and the
 * caller's callback from a parameter dictionary, then loads the mapped components into
 * MappedComponentList. A selection-changed hook on that list re-evaluates the add command, so the
 * command is enabled only while something is selected. Running the command passes the selected
 * entities to the callback, shows an information alert and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class ProcurementPreviouslyServicedViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by RefreshAsync from the "Action" entry; called once with the selected
        /// component entities when the add command runs.
        /// </summary>
        private Action<List<SearchJobMapComponentResponse>> _onAddComponent;
        private string _vesselInventoryId;

        #region ViewModel Properties

        private SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> _mappedComponentList;
        public SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> MappedComponentList
        {
            get => _mappedComponentList;
            set => Set(() => MappedComponentList, ref _mappedComponentList, value);
        }

        #endregion

        #region Commands

        private RelayCommand _addComponentToServiceCommand;
        public RelayCommand AddComponentToServiceCommand
        {
            get
            {
                // Created lazily on first read, so RaiseCommandChanges and Cleanup treat it as
                // possibly null.
                return _addComponentToServiceCommand
                      ?? (_addComponentToServiceCommand = new RelayCommand(AddComponentToService, CanAddComponentToService));
            }
        }

        #endregion

        public ProcurementPreviouslyServicedViewModel()
            : base("Previously Serviced", "Previously Serviced")
        {
            // Design-time sample rows only; at run time the list stays null until
            // GetMappedComponentDetail assigns it.
            if (IsInDesignMode)
            {
                MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>(NavigationContext.DesignContext());
                MappedComponentList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse
                {
                    ComponentId = "PT00101",
                    ComponentName = "Free fall lifeboat davit",
                    ComponentType = "HDF32 DAVIT",
                    Position = "6509001500",
                    Maker = "BADA HEAVY  INDUSTRIES Co.Ltd",
                    SystemAreaName = "Davits & Davit Winches",
                    WarrantyDate = DateTime.Now.AddYears(1),
                }, NavigationContext.DesignContext()));
                MappedComponentList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse
                {
                    ComponentId = "PT10121",
                    ComponentName = "LMR-03 LIFE & RESCUE BOAT DAVITS",
                    ComponentType = "HDD32 DAVIT",
                    Position = "6509001500",
                    Maker = "HYUNDAI HEAVY IND CO",
                    SystemAreaName = "Davits & Davit Winches",
                    WarrantyDate = DateTime.Now.AddYears(1),
                }, NavigationContext.DesignContext()));
                MappedComponentList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse
                {
                    ComponentId = "PT20101",
                    ComponentName = "LIFE BOAT ENGINES",
                    ComponentType = "HB29D1",
                    Position = "6809001500",
                    Maker = "HYUNDAI HEAVY IND CO",
                    SystemAreaName = "Lifeboat Engines",
                    ClassId = "LR"
                }, NavigationContext.DesignContext()));
            }
        }

        #region Command Methods

        private bool CanAddComponentToService()
        {
            // False while no list has been loaded, and false for an empty selection, so the button
            // cannot send an empty list to the callback.
            return MappedComponentList != null && MappedComponentList.SelectedItems != null && MappedComponentList.SelectedItems.Any();
        }

        private void AddComponentToService()
        {
            // The callback is optional; with none, the selection is still projected to entities,
            // the alert is shown and the view closes.
            _onAddComponent?.Invoke(MappedComponentList.SelectedItems.Select(x => x.Entity).ToList());
            VMService.DialogService.AlertOnUI(MessageType.Information, "Add component for the service.");
            Close();
        }
        #endregion


        private async System.Threading.Tasks.Task GetMappedComponentDetail()
        {
            // A new token is created for each load and passed to the request below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<SearchJobMapComponentResponse> componentList = null;
            AddIsBusy();
            try
            {
                // Cancellation leaves componentList null, which leads to the empty-list branch;
                // any other exception propagates after the finally block has cleared the busy
                // flag.
                componentList =
                    await VMService.DataService.PurchasingDataserviceAPI.GetMappedComponentForService(_vesselInventoryId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (componentList != null)
            {
                MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>(
                    NavigationContext, componentList.Select(x => new SearchJobMapComponentResponseViewModel(x, NavigationContext)));
                // A new collection is built on each load, so the hook must be attached again every
                // time; it keeps the add command's enabled state in step with the selection.
                MappedComponentList.OnSelectedItemsChanged = () =>
                {
                    RaiseCommandChanges();
                };
            }
            else
            {
                // An empty but non-null list keeps bindings working and leaves the add command
                // disabled.
                MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>(NavigationContext);
            }
        }

        private void SelectedComponentItems_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // A null or non-dictionary parameter does nothing and keeps the previous id, callback
            // and list.
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // The dictionary indexer throws if the key is absent, and a non-string value gives
                // a null id.
                _vesselInventoryId = param["VesselInventoryId"] as string;

                // A direct cast: a value of another delegate type throws InvalidCastException,
                // while a null value leaves the callback unset.
                _onAddComponent = (Action<List<SearchJobMapComponentResponse>>)param["Action"];
                
                await GetMappedComponentDetail();
            }
        }

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command exists only after the binding first reads it.
            _addComponentToServiceCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            if (_mappedComponentList != null)
            {
                // Iterates a snapshot and detaches the handler from each item before the
                // collection is cleaned up and released.
                _mappedComponentList.ToList().ForEach(x => x.PropertyChanged -= SelectedComponentItems_PropertyChanged);
                _mappedComponentList.Cleanup();
                _mappedComponentList = null;
            }

            _addComponentToServiceCommand = null;
            _onAddComponent = null;

            base.Cleanup();
        }
    }
}
