/*
 * Drives a screen for picking a new supplier for an existing purchase order and submitting the
 * change. RefreshAsync receives the order's company, number and currency and loads the country,
 * contract-type and commodity-type lookups in parallel. The filter properties feed SearchSupplier,
 * which copies them into one shared request object and creates or refreshes a supplier result
 * list. A pick made in that list comes back through an event into SelectedSupplier, whose
 * currencies are checked against the order currency on selection and again on Save. After
 * confirmation, ChangeSupplier sends the request, broadcasts an updated-order message and closes
 * the screen, while Cleanup releases the lists, the event subscription and the cached commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ChangeSuppplier
{
    /// <summary>
    /// Entity change Supplier View model.
    /// </summary>
    public class EntityChangeSupplierViewModel : BaseNavigationViewModel
    {
        //orderinfo
        string _accountingCompanyId;
        /// <summary>
        /// Filled, like the company id above, only by RefreshAsync, and used by ChangeSupplier to
        /// identify the order in both the request and the updated-order message.
        /// </summary>
        string _orderNumber;
        /// <summary>
        /// Compared with plain string equality, so it is case-sensitive, against each currency of
        /// the selected supplier.
        /// </summary>
        string _orderCurrency;

        /// <summary>
        /// Command to save changes
        /// </summary>
        RelayCommand _saveCommand;

        /// <summary>
        /// Gets the command to save changes
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first read; Cleanup nulls the field, so a later read creates a fresh
                // command, and CanSave decides whether it is enabled.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Command to reset search Filters
        /// </summary>
        RelayCommand _resetSearchFiltersCommand;
        /// <summary>
        /// Command to reset search Filters
        /// </summary>
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                return _resetSearchFiltersCommand
                    ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));
            }
        }
        /// <summary>
        /// Command to search Supplier
        /// </summary>
        RelayCommand _searchSupplierCommand;
        /// <summary>
        /// Gets Search Supplier Command
        /// </summary>
        public RelayCommand SearchSupplierCommand
        {
            get
            {
                // Created lazily like SaveCommand, with CanSearchSupplier deciding whether
                // searching is enabled.
                return _searchSupplierCommand
                    ?? (_searchSupplierCommand = new RelayCommand(SearchSupplier, CanSearchSupplier));
            }
        }
        //searchfilters
        string _commodityType;

        public string CommodityType
        {
            get { return _commodityType; }
            set
            {
                // Set returns true only when the value actually changes, so the command states are
                // re-evaluated only then; the other filter setters follow the same pattern.
                if (Set(() => CommodityType, ref _commodityType, value))
                {
                    RaiseCommandChanges();
                }

            }
        }
        string _companyName;

        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    RaiseCommandChanges();
                }

            }
        }
        string _contractType;

        public string ContractType
        {
            get { return _contractType; }
            set
            {
                if (Set(() => ContractType, ref _contractType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public string _countryId;

        public string CountryId
        {
            get { return _countryId; }
            set
            {
                if (Set(() => CountryId, ref _countryId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        SupplierContractType? _supplierType;

        /// <summary>
        /// A non-null value here is enough on its own to enable searching, even with every text
        /// filter blank.
        /// </summary>
        public SupplierContractType? SupplierType
        {
            get { return _supplierType; }
            set
            {
                if (Set(() => SupplierType, ref _supplierType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        //entity dll
        List<Lookup> _countries;

        public List<Lookup> Countries
        {
            get
            {
                return _countries;
            }
            set
            {
                Set(() => Countries, ref _countries, value);
            }
        }

        List<Lookup> _contractTypes;

        public List<Lookup> ContractTypes
        {
            get
            {
                return _contractTypes;
            }
            set
            {
                Set(() => ContractTypes, ref _contractTypes, value);
            }
        }

        List<Lookup> _commodityTypes;

        public List<Lookup> CommodityTypes
        {
            get
            {
                return _commodityTypes;
            }
            set
            {
                Set(() => CommodityTypes, ref _commodityTypes, value);
            }
        }

        List<SupplierContractType> _supplierContractTypes;

        public List<SupplierContractType> SupplierContractTypes
        {
            get { return _supplierContractTypes; }
            set { Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
        }

        //results
        CompanySearchResponseViewModel _selectedSupplier;

        public CompanySearchResponseViewModel SelectedSupplier
        {
            get
            {
                return _selectedSupplier;
            }
            set
            {
                // OnSelectedSupplierChanged runs only on a real change, so picking the same
                // supplier again does not repeat the currency warning.
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    OnSelectedSupplierChanged();
                }
            }
        }

        EntityAttachSupplierCollectionViewModel _supplierList;
        public EntityAttachSupplierCollectionViewModel SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        /// <summary>
        /// A single instance is reused for every search and handed to the result list;
        /// SearchSupplier overwrites its fields in place each time.
        /// </summary>
        AttachedSupplierSearchRequest _selectedCompanyFilters;

        public AttachedSupplierSearchRequest SelectedCompanyFilters
        {
            get { return _selectedCompanyFilters; }
            set { Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value); }
        }

        // Currency list
        SpecialisedObservableCollection<CmpcurrEntity> _currencyList;
        public SpecialisedObservableCollection<CmpcurrEntity> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        string _selectedCurrency;
        /// <summary>
        /// Gets the SelectedCurrency.
        /// </summary>
        public string SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Always returns SupplierContractType.Marcus, the only entry the constructor puts into
        /// SupplierContractTypes.
        /// </summary>
        public SupplierContractType Belvito { get { return SupplierContractType.Marcus; } }
        public EntityChangeSupplierViewModel() : base("Change Supplier", "Change Supplier", new ResourceIcon("SupplierAttachGeometry"))
        {
            // The filter request is created up front because SearchSupplier writes into it without
            // a null check.
            SupplierContractTypes = new List<SupplierContractType>() { SupplierContractType.Marcus };
            SelectedCompanyFilters = new AttachedSupplierSearchRequest();
        }
        #region GetDropDowns

        /// <summary>
        /// Each lookup loader assigns through its property so the view is notified, and all three
        /// share the token created in RefreshAsync.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
        }
        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
        }

        #endregion
        /// <summary>
        /// Reset Search Filters
        /// </summary>
        private void ResetSearchFilters()
        {
            CommodityType = null;
            // The company name is reset to an empty string rather than null; CanSearchSupplier
            // treats both as blank.
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;

            // Going through the setter runs OnSelectedSupplierChanged with null, which shows no
            // alert and disables Save.
            SelectedSupplier = null;
            // Dropping the list, and unsubscribing from it, means the next search builds a new
            // result list.
            CleanupSupplierList();
        }

        /// <summary>
        /// Search supplier based on filter values
        /// </summary>
        private void SearchSupplier()
        {
            // Re-checked here because the method can be reached without the command's enable
            // check.
            if (CanSearchSupplier())
            {
                // Only the Marcus type sets the flag; a null type and any other type both clear
                // it.
                if (SupplierType == SupplierContractType.Marcus)
                {
                    SelectedCompanyFilters.IsMarcus = true;
                }
                else
                {
                    SelectedCompanyFilters.IsMarcus = false;
                }
                // The company type filter is always restricted to the supplier key, whatever the
                // user chose.
                SelectedCompanyFilters.CompanyTypeIds = new List<string> { EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) };
                SelectedCompanyFilters.CommodityType = CommodityType;
                SelectedCompanyFilters.CompanyName = CompanyName;
                SelectedCompanyFilters.Contract = ContractType;
                SelectedCompanyFilters.CountryId = CountryId;

                if (SupplierList == null)
                {

                    // The first search creates the list and subscribes to its selection event,
                    // which CleanupSupplierList later removes.
                    SupplierList = new EntityAttachSupplierCollectionViewModel(NavigationContext, SelectedCompanyFilters);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                }
                else
                {
                    // Later searches reassign the same shared request object and ask the existing
                    // list to reload.
                    SupplierList.CurrentCompanySearchRequest = SelectedCompanyFilters;
                    SupplierList.Refresh();
                }
            }
        }

        /// <summary>
        /// Validates if Supplier Search Button is enable
        /// </summary>
        private bool CanSearchSupplier()
        {
            // For example, all four text filters blank and no supplier type gives false, and a
            // company name of only spaces still counts as blank, while setting just CountryId
            // gives true.
            return !(string.IsNullOrWhiteSpace(CommodityType) && string.IsNullOrWhiteSpace(CompanyName) && string.IsNullOrWhiteSpace(ContractType) && string.IsNullOrWhiteSpace(CountryId))
                || SupplierType != null;
        }

        /// <summary>
        /// Warns when the order currency is not valid for the selected supplier and refreshes the commands.
        /// </summary>
        private void OnSelectedSupplierChanged()
        {
            // A supplier with no currency list, or an empty one, raises no warning here, though
            // Save rejects it.
            if (SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.SupplierCurrencies != null && SelectedSupplier.Entity.SupplierCurrencies.Any())
            {
                var curDetail = SelectedSupplier.Entity.SupplierCurrencies.Where(cur => cur == _orderCurrency);
                if (!curDetail.Any())
                {
                    // This is only a warning; the selection is kept, and Save repeats the check.
                    VMService.DialogService.AlertOnUI(MessageType.Attention, "Order currency is not valid for selected supplier.");
                }
            }
            base.RaisePropertyChanged(nameof(OnSelectedSupplierChanged));
            RaiseCommandChanges();
        }

        /// <summary>
        /// save
        /// </summary>
        private void Save()
        {
            // Save has three outcomes: an alert with no change when the order currency is not
            // among the supplier's currencies, the same alert when the supplier lists no
            // currencies, or a confirmation prompt.
            if (CanSave())
            {
                // For example, with order currency USD, supplier currencies EUR and USD lead to
                // the prompt, while EUR alone or an empty list lead to the alert.
                if (SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.SupplierCurrencies != null && SelectedSupplier.Entity.SupplierCurrencies.Any())
                {
                    var curDetail = SelectedSupplier.Entity.SupplierCurrencies.Where(cur => cur == _orderCurrency);
                    if (!curDetail.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Attention, "Order currency is not valid for selected supplier.");
                        return;
                    }
                    else
                    {
                        // Nothing is sent yet; the request goes out only if the dialog's callback,
                        // ConfirmChangeSupplier, receives true.
                        VMService.DialogService.Confirm("Are you sure you want to change supplier?", ConfirmChangeSupplier);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Attention, "Order currency is not valid for selected supplier.");
                    return;
                }
            }
        }
        public bool CanSave()
        {
            // The busy check keeps Save disabled while the lookups load or a change request is in
            // flight.
            return SelectedSupplier != null && SelectedSupplier.Entity != null && !IsBusy;
        }

        /// <summary>
        /// Handler for the result list's selection event; it routes through the property so the
        /// currency check and command refresh run.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedSupplier = supplier;
        }

        #region Changeandsave

        private void ConfirmChangeSupplier(bool? confirm)
        {
            // False and null, for a dismissed dialog, both leave the order unchanged.
            if (confirm == true)
            {
                // The task is not awaited. ChangeSupplier handles its own cancellation and errors
                // (an error is shown and the screen stays open), so no exception needs to be
                // observed here.
                var task = this.ChangeSupplier();
            }
        }
        private async Task ChangeSupplier()
        {
            // The busy flag is raised before the request so CanSave turns false while the change
            // is sent.
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            // A fresh token is created for this call after the current one is released.
            var cancelToken = this.CreateCurrentCancelationToken();
            UpdateResponse<ChangeEntityPOSupplierRequest> result = null;
            try
            {
                var request = new ChangeEntityPOSupplierRequest();
                request.AccountingCompanyId = _accountingCompanyId;
                request.OrderNumber = _orderNumber;
                request.SupplierCompanyId = SelectedSupplier.Entity.CompanyId;
                ChangeEntityPurchaseOrderSupplierRequest req = new ChangeEntityPurchaseOrderSupplierRequest
                {
                    ChangePurchaseOrderSupplierRequest = request,
                    RefetchAfterSave = false
                };

                // RefetchAfterSave is false, so only a non-null response is relied on below, not
                // its contents.
                result = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityPurchaseOrderSupplier(req, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Task is cancelled do nothing.
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier could not be changed. " + ex.Message);
                // Returning here skips CloseAfterSave, so after an error the screen stays open for
                // another try.
                return;
            }
            finally
            {
                // The busy flag is cleared however the call ends.
                this.RemoveIsBusy();
            }

            // After cancellation the result stays null, so no success alert or message is sent,
            // yet the screen still closes below.
            if(result != null)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Success, "Supplier changed successfully.");
                // Other screens subscribed to EntityChangedMessage of EntityOrderPreview learn
                // that this order was updated; the navigation context id, or an empty string,
                // travels with the message.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            this.CloseAfterSave();

        }

        #endregion
        public override void RaiseCommandChanges()
        {
            // The backing fields are checked so that raising changes never creates a command just
            // to refresh it, including after Cleanup nulled them.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_searchSupplierCommand != null)
            {
                _searchSupplierCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This methods refreshes the view model
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Only a dictionary parameter loads anything; any other value leaves the order fields
            // from an earlier call untouched.
            var input = parameter as Dictionary<string, object>;
            if (input != null)
            {
                // The keys CoyId, OrderNumber and OrderCurrency must all be present with non-null
                // values, otherwise the indexer or ToString throws before the busy flag is raised.
                _accountingCompanyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                // This currency must be set before a supplier is chosen, since both the selection
                // warning and Save compare against it.
                _orderCurrency = input["OrderCurrency"].ToString();
                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                try
                {
                    // The three lookups run concurrently and the screen stays busy until all have
                    // finished or been cancelled.
                    await Task.WhenAll(GetCountriesForDropdown(cancelToken), GetContractSupplierTypesForDropdown(cancelToken), GetSupplierCommodityTypesForDropdown(cancelToken)).WithCatchCancellation();

                }
                catch (OperationCanceledException)
                {
                    //Task is cancelled, do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Fields are cleared directly instead of through their properties, so no change
        /// notifications or selection handling run during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_countries != null)
            {
                _countries.Clear();
                _countries = null;
            }
            if (_contractTypes != null)
            {
                _contractTypes.Clear();
                _contractTypes = null;
            }
            if (_commodityTypes != null)
            {
                _commodityTypes.Clear();
                _commodityTypes = null;
            }
            CleanupSupplierList();

            // Dropping the filter request means a later SearchSupplier would need a new instance
            // before use.
            if (_selectedCompanyFilters != null)
            {
                _selectedCompanyFilters = null;
            }
            CleanupCurrencyList();

            if (_supplierContractTypes != null)
            {
                _supplierContractTypes.Clear();
                _supplierContractTypes = null;
            }
            // Null command fields let RaiseCommandChanges skip them and make the command
            // properties rebuild if read again.
            _selectedCurrency = null;
            _supplierType = null;
            _saveCommand = null;
            _resetSearchFiltersCommand = null;
            _searchSupplierCommand = null;
            base.Cleanup();
        }
        private void CleanupSupplierList()
        {
            if (_supplierList != null)
            {
                // The event is detached before the list is cleaned up so the list holds no
                // reference back into this view model.
                _supplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                _supplierList.Cleanup();
                _supplierList = null;
            }
            // The selected supplier is cleaned up with the list, bypassing the setter, so
            // OnSelectedSupplierChanged does not run.
            if (_selectedSupplier != null)
            {
                _selectedSupplier.Cleanup();
                _selectedSupplier = null;
            }
        }
        private void CleanupCurrencyList()
        {
            // Cleans up the currency collection when one exists and drops the reference.
            if (_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }
        }
    }
}
