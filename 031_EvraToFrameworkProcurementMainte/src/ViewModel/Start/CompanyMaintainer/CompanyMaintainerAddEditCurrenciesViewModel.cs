/*
 * Lets a user move currencies between a list of all known currencies and the list mapped to one
 * company, then save the mapped list. Construction starts GenerateCurrencyData, which fills
 * AvailableCurrencyList from every currency and MappedCurrencyList from the company's currencies,
 * then drops from the available side any code already mapped. The add and remove commands move the
 * selected items across, re-sort both lists and set _isChanged. SaveCommand checks that a mapped
 * currency is marked default before SaveAsync sends the list, and CancelCommand asks for
 * confirmation only while _isChanged is set.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerAddEditCurrenciesViewModel : BaseNavigationViewModel

    {
        private string _companyId;
        /// <summary>
        /// Set by both mapping commands and cleared by a successful save, a confirmed cancel or
        /// Cleanup; Cancel reads it to decide whether to ask before discarding edits.
        /// </summary>
        private bool _isChanged;
        private SpecialisedObservableCollection<CompanyCurrency> _availableCurrencyList;
        private SpecialisedObservableCollection<CompanyCurrency> _mappedCurrencyList;
        private RelayCommand<IEnumerable<object>> _addCurrencyMappingCommand;
        private RelayCommand<IEnumerable<object>> _removeCurrencyMappingCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        
        public SpecialisedObservableCollection<CompanyCurrency> AvailableCurrencyList
        {
            get
            {
                return _availableCurrencyList;
            }
            set
            {
                Set(() => AvailableCurrencyList, ref _availableCurrencyList, value);
            }
        }
        public SpecialisedObservableCollection<CompanyCurrency> MappedCurrencyList
        {
            get
            {
                return _mappedCurrencyList;
            }
            set
            {
                Set(() => MappedCurrencyList, ref _mappedCurrencyList, value);
            }
        }
        public CompanyMaintainerAddEditCurrenciesViewModel() : base("Currency", "Currency")
        {
            if (IsInDesignMode)
            {
                return;
            }
            GenerateCurrencyData();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so GenerateCurrencyData has already started
        /// when _companyId is assigned here; that method reads the field only after its first
        /// await.
        /// </summary>
        public CompanyMaintainerAddEditCurrenciesViewModel(CompanyMaintainerCurrenciesParameters companyMaintainerCurrenciesParameters) : this()
        {
            _companyId = companyMaintainerCurrenciesParameters.CompanyId;
        }
        public RelayCommand<IEnumerable<object>> AddCurrencyMappingCommand
        {
            get
            {
                // Created on first read and then reused, so every binding shares one command; the
                // view passes the selected items as a sequence of objects.
                return _addCurrencyMappingCommand ?? (_addCurrencyMappingCommand = new RelayCommand<IEnumerable<object>>(AddServiceMapping));
            }
        }

        public RelayCommand<IEnumerable<object>> RemoveCurrencyMappingCommand
        {
            get
            {
                return _removeCurrencyMappingCommand ?? (_removeCurrencyMappingCommand = new RelayCommand<IEnumerable<object>>(RemoveServiceMapping));
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
        /// <summary>
        /// Fails when either list is null or no mapped item has Default set to true; an empty
        /// mapped list also fails, since Any finds nothing, and the warning is shown.
        /// </summary>
        private bool ValidateCurrencyList()
        {
            bool validated = MappedCurrencyList != null && AvailableCurrencyList != null && MappedCurrencyList.Any(x => x.Default == true);
            if (!validated)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one currency should be default");
            }
            return validated;
        }
        private void Save()
        {
            if (ValidateCurrencyList())
            {
                // The task is kept but not awaited, so Save returns at once and SaveAsync reports
                // its own outcome through dialogs.
                var saveTask = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // Any earlier token is released before a new one is made, and the new token is the one
            // handed to the service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Matched by RemoveIsBusy in the finally block, so the busy state is lifted whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();
           
            bool saveCompleted = true;
            try
            {
                SaveCompanyCurrencyRequest request = new SaveCompanyCurrencyRequest
                {
                    CompanyId = _companyId,
                    CompanyCurrencies = MappedCurrencyList.ItemsUnFiltered.ToList(),
                   
                };

                await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyCurrency(request, token);
                
            }
            catch (OperationCanceledException)
            {
                // A cancelled save shows no dialog and skips every success step below.
                saveCompleted = false;
            }
            catch (Exception)
            {
                saveCompleted = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Company Currencies"));
            }
            finally
            {
                RemoveIsBusy();
              
            }
            // Runs only when no exception was caught: the info alert, clearing the local and
            // navigation dirty state, the refresh message and finally closing the view, in that
            // order.
            if (saveCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, $"{"Company Services"} saved successfully");
                _isChanged = false;
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                
                // Sent under the "RefreshCompanyMaintainer" token with the company id and the
                // navigation ID, or an empty string when there is no navigation context.
                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Saved, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                CloseAfterSave();
            }

        }
        private void Cancel()
        {
            // With unsaved mapping changes the user is asked first; only a Yes answer clears the
            // flag and calls Refresh.
            if (_isChanged)
            {
                DialogParameters prm = new DialogParameters
                {
                    Content = string.Format("Do you want to abandon your unsaved changes?"),
                    CancelButtonContent = string.Format("No"),
                    OkButtonContent = string.Format("Yes"),
                    Closed = delegate (bool? value)
                    {
                        // Only an explicit "Yes" (true) discards the edits; a dialog closed with
                        // null keeps them, like "No".
                        if (!object.Equals(value, true))
                            return;
                        _isChanged = false;
                        Refresh(_companyId);
                    }
                };
                VMService.DialogService.Confirm(prm);
            }
            else
            {
                // No pending changes, so the dirty state is cleared and Refresh runs without a
                // prompt.
                NavigationContext.ClearIsDirty();
                Refresh(_companyId);
            }
        }
     
        /// <summary>
        /// Async void, so the constructor does not wait for it; both loads share one token, and
        /// busy state is held until both finish and the lists are pruned.
        /// </summary>
        private async void GenerateCurrencyData()
        {
           ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            // Both lists are set to empty collections before any call, so they are non-null even
            // if both loads fail.
            AvailableCurrencyList = new SpecialisedObservableCollection<CompanyCurrency>();
            MappedCurrencyList = new SpecialisedObservableCollection<CompanyCurrency>();
           
            try
            {
                
                   List<EvraTo.Contracts.DtoClasses.CompanyCurrency> data = await VMService.DataService.PurchasingDataserviceAPI.GetCurrencies(token);
                
                if ((data != null))
                {
                    AvailableCurrencyList = new SpecialisedObservableCollection<CompanyCurrency>();
                    // Each available entry is a new object holding just the code and currency
                    // name, with Default false.
                    data.ForEach(x => AvailableCurrencyList.Add(new EvraTo.Contracts.DtoClasses.CompanyCurrency { CurrencyCode = x.CurrencyCode, Default = false, Currency = new EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency { CurrencyName = x.Currency.CurrencyName } }));
                }

            }
            catch (OperationCanceledException)
            {
                // Handle cancelled exception. Don't do anything is OK.
                
            }
           
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"Currencies could not be loaded: {ex.Message}");
            }
            // A separate try block, so a failure or cancellation of the first load still lets the
            // company's currencies load.
            try
            {
                
                
                    List<EvraTo.Contracts.DtoClasses.CompanyCurrency> data = await VMService.DataService.PurchasingDataserviceAPI.GetCurrenciesByCompanyId(_companyId, token);
                
                if (data != null)
                {
                    MappedCurrencyList = new SpecialisedObservableCollection<CompanyCurrency>(data);
                }

            }
            catch (OperationCanceledException)
            {
                // Handle cancelled exception. Don't do anything is OK.
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"Company currencies could not be loaded: {ex.Message}");
            }
            // Remove duplicate items
            AvailableCurrencyList.RemoveRange(AvailableCurrencyList.Where(x => MappedCurrencyList.Select(s => s.CurrencyCode).Contains(x.CurrencyCode)));
            // By now the available list holds no code that is also mapped: with USD mapped and USD
            // and EUR loaded, only EUR remains available.
            RemoveIsBusy();
        }
        private void AddServiceMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // Selected objects that are not CompanyCurrency are ignored; an empty selection
                // still re-sorts both lists and sets _isChanged.
                var list = parameter.OfType<CompanyCurrency>().ToList();

                foreach (var item in list)
                {
                    // First throws if no available item has the selected code.
                    var itemtobeMoved = AvailableCurrencyList.First(x => x.CurrencyCode == item.CurrencyCode);

                    // The mapped entry is a fresh copy with Default false, so a newly added
                    // currency never arrives as the default.
                    var newItem = new EvraTo.Contracts.DtoClasses.CompanyCurrency()
                    {
                        CurrencyCode = itemtobeMoved.CurrencyCode,
                        Currency = new EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency { CurrencyName = itemtobeMoved.Currency.CurrencyName },
                        Default = false,
                    };

                    MappedCurrencyList.Add(newItem);
                    AvailableCurrencyList.Remove(item);
                }
                // Mapped items sort by currency name and available items by code, so moving EUR
                // into a list holding USD places it by name, not by position of selection.
                var mappedCurrencyList = MappedCurrencyList.OrderBy(x => x.Currency.CurrencyName).ToList();
                var availableCurrencyList = AvailableCurrencyList.OrderBy(x => x.CurrencyCode).ToList();


                if (MappedCurrencyList != null)
                {
                    // The sorted items are poured back into the existing collections instead of
                    // new ones, so bindings keep the same instances.
                    MappedCurrencyList.CleanupItems();
                    MappedCurrencyList.Clear();
                    MappedCurrencyList.AddRange(mappedCurrencyList);
                }
                if (AvailableCurrencyList != null)
                {
                    AvailableCurrencyList.CleanupItems();
                    AvailableCurrencyList.Clear();
                    AvailableCurrencyList.AddRange(availableCurrencyList);
                }
                _isChanged = true;
            }
        }
        private void RemoveServiceMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                var list = parameter.OfType<CompanyCurrency>().ToList();
                foreach (var item in list)
                {
                    // The mapped instance itself goes back to the available list, keeping its
                    // Default value rather than being copied.
                    var itemtobeReturnedBackToAvailableList = MappedCurrencyList.FirstOrDefault(x => x.CurrencyCode == item.CurrencyCode);
                    AvailableCurrencyList.Add(itemtobeReturnedBackToAvailableList);
                    MappedCurrencyList.Remove(item);
                }
                var mappedCurrencyList = MappedCurrencyList.OrderBy(x => x.Currency.CurrencyName).ToList();
                var availableCurrencyList = AvailableCurrencyList.OrderBy(x => x.CurrencyCode).ToList();

                if (MappedCurrencyList != null)
                {
                    MappedCurrencyList.CleanupItems();
                    MappedCurrencyList.Clear();
                    MappedCurrencyList.AddRange(mappedCurrencyList);
                }
                if (AvailableCurrencyList != null)
                {
                    AvailableCurrencyList.CleanupItems();
                    AvailableCurrencyList.Clear();
                    AvailableCurrencyList.AddRange(availableCurrencyList);
                }
                _isChanged = true;
            }
        }
        /// <summary>
        /// Tears down and nulls both lists and the cached commands and clears the change flag
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(AvailableCurrencyList != null)
            {
                AvailableCurrencyList.Cleanup();
                AvailableCurrencyList = null;
            }
            if (MappedCurrencyList != null)
            {
                MappedCurrencyList.Cleanup();
                MappedCurrencyList = null;
            }
            _addCurrencyMappingCommand = null;
            _removeCurrencyMappingCommand = null;
            _saveCommand = null;
            _isChanged = false;
            base.Cleanup();
        }
    }
}
