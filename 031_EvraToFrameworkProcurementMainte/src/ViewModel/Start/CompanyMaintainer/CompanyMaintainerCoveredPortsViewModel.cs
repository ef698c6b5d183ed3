using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// View model to hold collection of covered ports for selected company
    /// </summary>
    public class CompanyMaitainerCoveredPortsViewModel : TabItemViewModel<string>
    {
        #region View model properties
        /// <summary>
        /// Collection of covered ports
        /// </summary>
        private CoveredPortsCollectionViewModel _coveredPorts;
        public CoveredPortsCollectionViewModel CoveredPorts
        {
            get
            {
                return _coveredPorts;
            }
            set
            {
                Set(() => CoveredPorts, ref _coveredPorts, value);
            }
        }
        #endregion
        #region Constructors
        public CompanyMaitainerCoveredPortsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "COVERED PORTS", false)
        {
        }
        public CompanyMaitainerCoveredPortsViewModel()
            : base(NavigationContext.DesignContext(), "COVERED PORTS", false)
        {
            if (IsInDesignMode)
            {
                // Design-time sample data only; the company id is a placeholder for the designer
                // and is never sent to the data service.
                CoveredPorts = new CoveredPortsCollectionViewModel(NavigationContext, "AAGA00070965");
                CoveredPorts.Add(new CompanyPortsViewModel(new Contracts.DtoClasses.CompanyPorts() { PortName = "JNPT", PortCountryDesc = "India" }, NavigationContext));
            }
        }
        #endregion
        #region Override methods
        public override void Refresh(string parameter)
        {
            // The collection is created lazily on first refresh and reused afterwards, so later
            // calls only swap the company id and reload.
            if (CoveredPorts == null)
            {
                CoveredPorts = new CoveredPortsCollectionViewModel(NavigationContext, parameter);
            }
            // Assigned even when the collection was just built with the same id, because an
            // existing collection may still hold a previous company's id.
            CoveredPorts.CompanyId = parameter;
            CoveredPorts.Refresh();
        }
        public override void Cleanup()
        {
            if (CoveredPorts != null)
            {
                CoveredPorts.Cleanup();
                // Set to null after cleanup so a later Refresh builds a new collection instead of
                // reusing a cleaned-up one.
                CoveredPorts = null;
            }

            base.Cleanup();
        }
        #endregion
    }
    /// <summary>
    /// Collection of covered ports along with map and unmap command
    /// </summary>
    public class CoveredPortsCollectionViewModel : BaseEntityCollection<CompanyPortsViewModel>
    {
        #region Properties
        /// <summary>
        /// Company Id for covered ports
        /// </summary>
        private string _companyId;
        /// <summary>
        /// Command to show map covered ports dialog
        /// </summary>
        private RelayCommand _mapPortsCommand;
        /// <summary>
        /// Command to unmap covered ports
        /// </summary>
        private RelayCommand _unMapPortsCommand;
        #endregion
        #region View model properties
        public string CompanyId
        {
            get
            {
                return _companyId;
            }
            set
            {
                Set(() => CompanyId, ref _companyId, value);
            }
        }

        public RelayCommand MapPortsCommand
        {
            get
            {
                return _mapPortsCommand ?? (_mapPortsCommand = new RelayCommand(this.MapPorts, this.CanMapPorts));
            }
        }
        public RelayCommand UnMapPortsCommand
        {
            get
            {
                return _unMapPortsCommand ?? (_unMapPortsCommand = new RelayCommand(this.UnMapPorts, this.UnCanMapPorts));
            }
        }
        #endregion
        #region Constructors
        public CoveredPortsCollectionViewModel(INavigationContext context, string companyId) : base(context)
        {
            CompanyId = companyId;
        }
        #endregion
        #region Command Methods
        /// <summary>
        /// Show Map ports dialog
        /// </summary>
        private void MapPorts()
        {
            //Calling Parent refresh in callback
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationMapCompanyPorts(NavigationContext, CompanyId, RefreshParentAfterSave);
        }
        /// <summary>
        /// Action to refresh current collection with refesh
        /// </summary>
        private void RefreshParentAfterSave()
        {
            Refresh();
        }
        /// <summary>
        /// Returns true always
        /// </summary>
        private bool CanMapPorts()
        {
            return true;
        }
        /// <summary>
        /// Confirmation dialog for unmapping ports
        /// </summary>
        private void UnMapPorts()
        {
            // The unmap itself runs only from the confirmation callback; closing or cancelling the
            // dialog leaves the mapping unchanged.
            VMService.DialogService.Confirm("Are you sure you want to unmap selected ports(s)", UnMapCompanyPorts);
        }
        /// <summary>
        /// If user confirms then action port for unmappig and re popluate parent collection
        /// </summary>
        private void UnMapCompanyPorts(bool? obj)
        {
            // A null result counts as a refusal; only an explicit true goes ahead.
            if (obj.HasValue == true && obj.Value == true)
            {
                // This list holds the ports to keep, not the ports to remove. The save sends the
                // full set of ports that stay mapped.
                List<CompanyPortsViewModel> mapPorts = new List<CompanyPortsViewModel>();
                if (SelectedItems != null && SelectedItems.Any() == true)
                {
                    // Example: with ports A, B, C listed and B selected, the list becomes A and C,
                    // and those two ids are saved.
                    mapPorts.AddRange(Items.Except(SelectedItems));
                }
                // When every listed port is selected, nothing is left to keep and null is sent in
                // place of an empty id list.
                if (mapPorts.Any() == true)
                {
                    //Action for unmapping ports
                    SaveUnMapCompanyPorts(mapPorts.Select(x => x.Entity.PrtId).ToList());
                }
                else
                {
                    //Action for unmapping ports
                    SaveUnMapCompanyPorts(null);
                }
            }
        }
        /// <summary>
        /// Command to save port mapping
        /// </summary>
        private async Task SaveUnMapCompanyPorts(List<string> mapPorts)
        {
            bool result = false;
            //Add is busy
            AddIsBusy();
            //Release previous cancelation token
            ReleaseCurrentCancelationToken();
            // A fresh token is taken after the previous one is released, so any save or load still
            // running is cancelled first.
            var token = GetCurrentCancellationToken();

            try
            {
                var request = new SaveCompanyPortsRequest()
                {
                    CompanyId = _companyId,
                    PostIds = mapPorts
                };
                // A cancelled request leaves result false, so cancellation is reported to the user
                // as a failed unmap.
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyPorts(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                // result stays false, so the error message is shown and the list is reloaded below
            }
            finally
            {
                //Remove is busy
                RemoveIsBusy();
            }
            
            if (result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Port(s) unmapped successfully.");
            }
            else
            {
                //Failue
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not unmap port(s).");
            }
            // The list is reloaded whether the save worked or failed, so it shows what the server
            // holds.
            Refresh();
            ClearIsDirty();

        }
        /// <summary>
        /// Returns true if anything is selected inside collection
        /// </summary>
        private bool UnCanMapPorts()
        {
            // This is the CanExecute check for unmap; it is re-evaluated in RaiseCommandChanges
            // whenever the selection changes.
            return SelectedItems != null && SelectedItems.Any() == true;
        }
        #endregion
        #region Override methods

        /// <summary>
        /// Method overidden to refresh mapped port
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            //Add is busy
            AddIsBusy();
            try
            {
                var mappedPorts = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyPorts(CompanyId, token);
                // An empty or null reply adds no items and clears IsInitialLoad.
                if (mappedPorts != null && mappedPorts.Any() == true)
                {
                    AddRange
                    (
                        mappedPorts.Select(company => new CompanyPortsViewModel(company, NavigationContext)).ToList()
                    );
                }
                else
                {
                    IsInitialLoad = false;
                }
            }
            catch (OperationCanceledException)
            {
                
            }
            catch (Exception)
            {
                // Not passed on: the base Refresh rethrows it and then skips its own RemoveIsBusy.
            }
            finally
            {
                //Remove is busy
                RemoveIsBusy();
            }

            return;
        }

        /// <summary>
        /// Called on selection changed to raise commands
        /// </summary>
        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            //Raise additional commands
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }
        /// <summary>
        /// Raise additional commands
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (UnMapPortsCommand != null)
            {
                UnMapPortsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Cleanup map and unmap ports view model
        /// </summary>
        public override void Cleanup()
        {
            _mapPortsCommand = null;
            _unMapPortsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
