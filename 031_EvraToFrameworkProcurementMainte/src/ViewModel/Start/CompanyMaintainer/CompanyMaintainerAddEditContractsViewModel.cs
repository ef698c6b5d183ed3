/*
 * Drives a screen for editing which contracts are mapped to one company, using two lists:
 * contracts still available and contracts already mapped. Loading fills both lists from the
 * purchasing data service and then drops from the available list any entry whose Identifier is
 * already mapped. The add and remove commands move Lookup items between the two lists and re-sort
 * both by Description. Save sends the mapped list for the company id, then reports success, clears
 * the dirty flag, broadcasts a refresh message and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerAddEditContractsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Assigned only by the parameterized constructor and read when loading mapped contracts,
        /// when saving, and as the payload of the saved message.
        /// </summary>
        private string _companyId;

        /// <summary>
        /// Contracts that can still be mapped. Each property setter goes through MvvmLight's Set,
        /// which raises PropertyChanged only when the reference changes.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _availableContractList;
        public SpecialisedObservableCollection<Lookup> AvailableContractList
        {
            get
            {
                return _availableContractList;
            }
            set
            {
                Set(() => AvailableContractList, ref _availableContractList, value);
            }
        }

        private Lookup _selectedAvailableContract;
        public Lookup SelectedAvailableContract
        {
            get
            {
                return _selectedAvailableContract;
            }
            set
            {
                Set(() => SelectedAvailableContract, ref _selectedAvailableContract, value);
            }
        }

        /// <summary>
        /// Contracts currently mapped to the company; its unfiltered items are what Save sends.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _mappedContractList;
        public SpecialisedObservableCollection<Lookup> MappedContractList
        {
            get
            {
                return _mappedContractList;
            }
            set
            {
                Set(() => MappedContractList, ref _mappedContractList, value);
            }
        }

        private Lookup _selectedMappedContract;
        public Lookup SelectedMappedContract
        {
            get
            {
                return _selectedMappedContract;
            }
            set
            {
                Set(() => SelectedMappedContract, ref _selectedMappedContract, value);
            }
        }

        /// <summary>
        /// In the designer, fixed sample lists are shown; at run time the asynchronous load starts
        /// here, before any derived constructor body has run.
        /// </summary>
        public CompanyMaintainerAddEditContractsViewModel() : base("Contracts", "Contracts", null)
        {
            if (IsInDesignMode)
            {
                GenerateDesignData();
            }
            else
            {
                GenerateCurrencyData();
            }
        }

        /// <summary>
        /// Because this() runs first, loading has already begun when the id is assigned. The id is
        /// read only when the second request is built, after the first awaited call.
        /// </summary>
        public CompanyMaintainerAddEditContractsViewModel(CompanyMaintainerContractsParameters companyMaintainerContractsParameters) : this()
        {
            _companyId = companyMaintainerContractsParameters.CompanyId;
        }

        private RelayCommand<IEnumerable<object>> _addContractMappingCommand;
        public RelayCommand<IEnumerable<object>> AddContractMappingCommand
        {
            // Each command is created on first access and cached. Cleanup drops the cache, so the
            // next access would build a new one.
            get { return _addContractMappingCommand ?? (_addContractMappingCommand = new RelayCommand<IEnumerable<object>>(AddContractMapping)); }
        }

        private RelayCommand<IEnumerable<object>> _removeContractMappingCommand;
        public RelayCommand<IEnumerable<object>> RemoveContractMappingCommand
        {
            get { return _removeContractMappingCommand ?? (_removeContractMappingCommand = new RelayCommand<IEnumerable<object>>(RemoveContractMapping)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }


        /// <summary>
        /// Sample data for design mode only: three available and two mapped entries with distinct
        /// identifiers.
        /// </summary>
        private void GenerateDesignData()
        {
            AvailableContractList = new SpecialisedObservableCollection<Lookup>();
            AvailableContractList.Add(new Lookup() { Identifier = "1", Description = "Contract 1" });
            AvailableContractList.Add(new Lookup() { Identifier = "2", Description = "Contract 2" });
            AvailableContractList.Add(new Lookup() { Identifier = "3", Description = "Contract 3" });

            MappedContractList = new SpecialisedObservableCollection<Lookup>();
            MappedContractList.Add(new Lookup() { Identifier = "4", Description = "Contract 4" });
            MappedContractList.Add(new Lookup() { Identifier = "5", Description = "Contract 5" });
        }

        /// <summary>
        /// Async void, so the caller does not wait. The busy state is added before the first call
        /// and removed at the end. Cancellation is swallowed, but other exceptions are not caught
        /// here.
        /// </summary>
        private async void GenerateCurrencyData()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();

            // Empty lists are set first so both properties are non-null even if a call returns
            // null or is cancelled.
            AvailableContractList = new SpecialisedObservableCollection<Lookup>();
            MappedContractList = new SpecialisedObservableCollection<Lookup>();
            try
            {
                // The same token is used for both calls. If it is cancelled during the first, the
                // second request is still made with it.
                List<Lookup> data = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(token);

                if (data != null)
                {
                    // Sorted by Description; Select(x => x) only passes the items through.
                    AvailableContractList = new SpecialisedObservableCollection<Lookup>(data.Select(x => x).OrderBy(o => o.Description));
                }
            }
            catch (OperationCanceledException)
            {
            }
            try
            {
                List<Lookup> data = await VMService.DataService.PurchasingDataserviceAPI.GetContractsByCompanyId(new GetContractsByCompanyIdRequest() { CompanyId = _companyId }, token);
                if (data != null)
                {
                    MappedContractList = new SpecialisedObservableCollection<Lookup>(data.Select(x => x).OrderBy(o => o.Description));
                }
            }
            catch (OperationCanceledException)
            {
            }
            // Removes from the available list every entry whose Identifier is in the mapped list.
            // Example: available 1, 2, 3 and mapped 2 leaves 1 and 3.
            AvailableContractList.RemoveRange(AvailableContractList.Where(x => MappedContractList.Select(s => s.Identifier).Contains(x.Identifier)));
            RemoveIsBusy();
        }

        /// <summary>
        /// The parameter is the selected items as objects. Null does nothing, and any element that
        /// is not a Lookup is ignored by OfType.
        /// </summary>
        private void AddContractMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // ToList takes a snapshot, so the loop does not enumerate the parameter while the
                // two lists are changing.
                List<Lookup> values = parameter.OfType<Lookup>().ToList();
                foreach (Lookup item in values)
                {
                    MappedContractList.Add(item);
                    // Remove matches by the Lookup's own equality, so the instance passed in must
                    // match one held in the list.
                    AvailableContractList.Remove(item);
                }
                // Sorted copies are taken before the lists are cleared. Example: mapped A, C plus
                // added B gives A, C, B, which is rebuilt as A, B, C.
                List<Lookup> mappingsort = MappedContractList.OrderBy(x => x.Description).ToList();
                List<Lookup> availablesort = AvailableContractList.OrderBy(x => x.Description).ToList();

                if (MappedContractList != null)
                {
                    MappedContractList.CleanupItems();
                    MappedContractList.Clear();
                    MappedContractList.AddRange(mappingsort);
                }

                if (AvailableContractList != null)
                {
                    AvailableContractList.CleanupItems();
                    AvailableContractList.Clear();
                    AvailableContractList.AddRange(availablesort);
                }
            }
        }

        /// <summary>
        /// Mirror of AddContractMapping: it moves the selected Lookups from mapped back to
        /// available and re-sorts both lists by Description.
        /// </summary>
        private void RemoveContractMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                List<Lookup> values = parameter.OfType<Lookup>().ToList();
                foreach (Lookup item in values)
                {
                    AvailableContractList.Add(item);
                    MappedContractList.Remove(item);
                }
                List<Lookup> mappingsort = MappedContractList.OrderBy(x => x.Description).ToList();
                List<Lookup> availablesort = AvailableContractList.OrderBy(x => x.Description).ToList();

                if (MappedContractList != null)
                {
                    MappedContractList.CleanupItems();
                    MappedContractList.Clear();
                    MappedContractList.AddRange(mappingsort);
                }

                if (AvailableContractList != null)
                {
                    AvailableContractList.CleanupItems();
                    AvailableContractList.Clear();
                    AvailableContractList.AddRange(availablesort);
                }
            }
        }

        /// <summary>
        /// Sends the whole mapped list as the company's contracts. Only cancellation marks the save
        /// as not completed. The busy state is removed in finally whatever the outcome.
        /// </summary>
        private async void Save()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();

            bool saveCompleted = true;
            try
            {
                SaveCompanyContractsRequest request = new SaveCompanyContractsRequest()
                {
                    CompanyId = _companyId,
                    CompanyContracts = MappedContractList.ItemsUnFiltered.ToList()
                };
                await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyContracts(request, token);
            }
            catch (OperationCanceledException)
            {
                saveCompleted = false;
            }
            finally
            {
                RemoveIsBusy();
            }
            // Reached only when the awaited call returned without cancellation; any other
            // exception has already left the method.
            if (saveCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} saved successfully", "Company Contracts"));
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                // The message is sent with the "RefreshCompanyMaintainer" token. It carries the
                // company id, the Saved change type, and the navigation context ID, or an empty
                // string when there is no context.
                Messenger.Default.Send<EntityChangedMessage<string>>(new EntityChangedMessage<string>(_companyId, ChangeTypes.Saved, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Cleans up both lists and sets them to null, clears the selections, drops the cached
        /// commands and then runs the base cleanup. The lists are null afterwards, so the add,
        /// remove and save handlers must not run after this.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableContractList != null)
            {
                AvailableContractList.Cleanup();
                AvailableContractList = null;
            }
            if (SelectedAvailableContract != null)
            {
                SelectedAvailableContract = null;
            }
            if (MappedContractList != null)
            {
                MappedContractList.Cleanup();
                MappedContractList = null;
            }
            if (SelectedMappedContract != null)
            {
                SelectedMappedContract = null;
            }

            _addContractMappingCommand = null;
            _removeContractMappingCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
