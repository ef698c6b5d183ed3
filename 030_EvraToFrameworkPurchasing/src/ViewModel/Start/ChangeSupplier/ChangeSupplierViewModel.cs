/*
 * A view model for a dialog that searches supplier companies and moves a purchase order to the
 * chosen one. Refresh reads the order's context from a dictionary and loads the country,
 * contract-type and commodity-type lookups and the client name in parallel. The filter properties
 * feed SearchSupplier, which copies them into SelectedCompanyFilters and either builds the
 * AttachableRelatedSupplierCollection or refreshes it. The collection reports the user's pick
 * through SetSelectedSupplierInParent into SelectedSupplier. Save checks the supplier's currencies
 * against the order currency and asks for confirmation. ChangeSupplier then sends the request,
 * broadcasts an edited-order message on success and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Command;
using telerik = Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ChangeSupplier
{
    public class ChangeSupplierViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// These four order-context fields are filled only by Refresh from the navigation
        /// dictionary. The change request, the currency checks and the search request's CompanyId
        /// read them, so they stay null until a dictionary has been passed in.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _orderCurrency;
        private string _supplierId;
        #region Internal Properties
        private string _commodityType;
        private string _companyName;
        private string _contractType;
        public string _countryId;
        /// <summary>
        /// Null means no supplier type is chosen. Any value, even with every text filter blank, is
        /// enough to enable the search command.
        /// </summary>
        private SupplierContractType? _supplierType;
        private List<Lookup> _countries;

        private List<Lookup> _contractTypes;
        private List<Lookup> _commodityTypes;
        private List<SupplierContractType> _supplierContractTypes;
        private CompanySearchResponseViewModel _selectedSupplier;
        private AttachableRelatedSupplierCollection _supplierList;
        private AttachedSupplierSearchRequest _selectedCompanyFilters;
        private bool _isClientVisible;
        private string _clientName;

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        private RelayCommand _resetSearchFiltersCommand;
        private RelayCommand _searchSupplierCommand;

        /// <summary>
        /// Each filter setter re-evaluates the commands only when Set reports an actual change.
        /// This lets the search button's CanExecute follow the user's typing without redundant
        /// notifications.
        /// </summary>
        public string CommodityType
        {
            get { return _commodityType; }
            set
            {
                if (this.Set(() => CommodityType, ref _commodityType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (this.Set(() => CompanyName, ref _companyName, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public string ContractType
        {
            get { return _contractType; }
            set
            {
                if (this.Set(() => ContractType, ref _contractType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }
        public string CountryId
        {
            get { return _countryId; }
            set
            {
                if (this.Set(() => CountryId, ref _countryId, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public SupplierContractType? SupplierType
        {
            get { return _supplierType; }
            set
            {
                if (this.Set(() => SupplierType, ref _supplierType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { this.Set(() => Countries, ref _countries, value); }
        }

        public List<Lookup> ContractTypes
        {
            get { return _contractTypes; }
            set { this.Set(() => ContractTypes, ref _contractTypes, value); }
        }

        public List<Lookup> CommodityTypes
        {
            get { return _commodityTypes; }
            set { this.Set(() => CommodityTypes, ref _commodityTypes, value); }
        }

        public List<SupplierContractType> SupplierContractTypes
        {
            get { return _supplierContractTypes; }
            set { this.Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
        }

        /// <summary>
        /// The setter runs OnSelectedSupplierChanged for the currency alert and the command
        /// refresh. It is called by the collection's callback through SetSelectedSupplier, and
        /// cleared by ResetSearchFilters and Cleanup.
        /// </summary>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get { return _selectedSupplier; }
            set
            {
                if (this.Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    OnSelectedSupplierChanged();
                }
            }
        }

        public AttachableRelatedSupplierCollection SupplierList
        {
            get { return _supplierList; }
            set { this.Set(() => SupplierList, ref _supplierList, value); }
        }
        public AttachedSupplierSearchRequest SelectedCompanyFilters
        {
            get { return _selectedCompanyFilters; }
            set { this.Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value); }
        }
        /// <summary>
        /// Every read returns a newly constructed default SupplierContractType, so two reads never
        /// share one instance.
        /// </summary>
        public SupplierContractType Belvito
        {
            get { return new SupplierContractType(); }
        }
        public bool IsClientVisible
        {
            get { return _isClientVisible; }
            set
            {
                this.Set(() => IsClientVisible, ref _isClientVisible, value);
            }
        }
        public string ClientName
        {
            get { return _clientName; }
            set
            {
                this.Set(() => ClientName, ref _clientName, value);
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // Commands are created lazily on first read and then cached. RaiseCommandChanges
                // checks the backing fields instead, so it never creates a command just to notify
                // it. After CleanRelayCommands, the next read builds a fresh command.
                return _saveCommand
                    ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                          () => this.Save(),
                                          () => this.CanSave()
                                          ));
            }
        }
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                // There is no CanExecute delegate, so reset is always enabled.
                return _resetSearchFiltersCommand
                    ?? (_resetSearchFiltersCommand = new RelayCommand(
                                          () => this.ResetSearchFilters()
                                          ));
            }
        }

        public RelayCommand SearchSupplierCommand
        {
            get
            {
                return _searchSupplierCommand
                    ?? (_searchSupplierCommand = new RelayCommand(
                                          () => this.SearchSupplier(),
                                          () => this.CanSearchSupplier()
                                          ));
            }
        }


        #endregion

        /// <summary>
        /// In design mode, sample filters and one-item lookups are filled in and SearchSupplier
        /// runs so the designer shows a populated list. Afterwards both design and runtime paths
        /// replace SupplierContractTypes and SelectedCompanyFilters with new instances. In design
        /// mode, the SupplierList created just before keeps the earlier request object.
        /// </summary>
        public ChangeSupplierViewModel()
            : base("Change Supplier", "Change Supplier", new ResourceIcon("SupplierAttachGeometry"))
        {
            if(IsInDesignMode)
            {
                SelectedCompanyFilters = new AttachedSupplierSearchRequest();
                SelectedCompanyFilters.CompanyName = "Northwind Marine Stores";
                CompanyName = "Northwind Marine Stores";
                SupplierContractTypes = new List<SupplierContractType>();
                SupplierContractTypes.Add(new SupplierContractType());
                Countries = new List<Lookup>()
                            {
                                new Lookup()
                                    {
                                        Description = "India",
                                        Identifier = "IND"
                                    }
                            };
                CommodityTypes = new List<Lookup>()
                                    {
                                        new Lookup()
                                            {
                                                Description = "Consumer Service",
                                                Identifier = "SYST00000014"
                                            }
                                    };
                ContractTypes = new List<Lookup>() 
                                    {
                                        new Lookup()
                                            {
                                                Description = "Agent",
                                                Identifier = "GLAS00000001"
                                            }
                                    };
                // FirstOrDefault cannot return null here because each list was given exactly one
                // item just above.
                SelectedCompanyFilters.CountryId = Countries.FirstOrDefault().Identifier;
                SelectedCompanyFilters.Contract = ContractTypes.FirstOrDefault().Identifier;
                SelectedCompanyFilters.CommodityType = CommodityTypes.FirstOrDefault().Identifier;
                SelectedCompanyFilters.FetchSupportedCurrency = true;
                SearchSupplier();
            }
            SupplierContractTypes = new List<SupplierContractType>
                                    {
                                        new SupplierContractType()
                                    };
            SelectedCompanyFilters = new AttachedSupplierSearchRequest();
        }

        /// <summary>
        /// The three lookup loaders each assign their property directly, so Set raises the
        /// notification the dropdowns bind to. Refresh starts them together with a shared token.
        /// </summary>
        async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {

            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
        }

        async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {

            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
        }

        /// <summary>
        /// Blank and null both count as empty in CanSearchSupplier, so after reset the search
        /// command disables until a filter is entered again. Clearing SelectedSupplier raises no
        /// currency alert. Dropping the list means the next search builds a new collection and
        /// subscribes to it again.
        /// </summary>
        private void ResetSearchFilters()
        {
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            SelectedSupplier = null;
            CleanupSupplierList();
        }

        /// <summary>
        /// The CanSearchSupplier guard matters because this is also called directly from the
        /// design-mode constructor, not only through the command. The same request object is
        /// reused: it is limited to the supplier company type and asks the server for supported
        /// currencies, which the currency checks in Save need.
        /// </summary>
        private void SearchSupplier()
        {
            if (CanSearchSupplier())
            {
                SelectedCompanyFilters.CompanyTypeIds = new List<string>() { EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.SUPPLIER) };
                SelectedCompanyFilters.FetchSupportedCurrency = true;
                SelectedCompanyFilters.CommodityType = CommodityType;
                SelectedCompanyFilters.CompanyName = CompanyName;
                SelectedCompanyFilters.Contract = ContractType;
                SelectedCompanyFilters.CountryId = CountryId;
                SelectedCompanyFilters.IsClientBasedSupplier = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.ClientBasedSupplier;
                SelectedCompanyFilters.CompanyId = _supplierId;

                // The first search creates the collection and subscribes once. Later searches swap
                // in the request and call Refresh, so the handler is never attached twice to the
                // same collection.
                if (SupplierList == null)
                {

                    SupplierList = new AttachableRelatedSupplierCollection(this.NavigationContext, SelectedCompanyFilters);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                }
                else
                {
                    SupplierList.AttachCompanySearchRequest = SelectedCompanyFilters;
                    SupplierList.Refresh();
                }
            }
        }

        /// <summary>
        /// The method returns false only when all four text filters are null, empty or whitespace
        /// and SupplierType is null. For example, CompanyName " " with nothing else gives false,
        /// while CompanyName "a" or any SupplierType value gives true.
        /// </summary>
        private bool CanSearchSupplier()
        {
            return (!(string.IsNullOrWhiteSpace(CommodityType) && string.IsNullOrWhiteSpace(CompanyName) && string.IsNullOrWhiteSpace(ContractType) && string.IsNullOrWhiteSpace(CountryId)))
                || SupplierType.HasValue
               ;
        }

        /// <summary>
        /// An alert appears only when the supplier has a non-empty currency list that lacks the
        /// order currency, using exact string equality. A null or empty currency list passes
        /// silently here, although Save rejects it.
        /// </summary>
        private void OnSelectedSupplierChanged()
        {
            if (SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.SupplierCurrencies != null
                                        && SelectedSupplier.Entity.SupplierCurrencies.Any())
            {
                if (!(SelectedSupplier.Entity.SupplierCurrencies.Where(cur => cur == _orderCurrency).Any()))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "Order currency is not valid for selected supplier.");
                }
            }
            // Listeners keyed to this name are notified, and the commands are re-evaluated so Save
            // enables once a supplier with an Entity is set.
            this.RaisePropertyChanged("OnSelectedSupplierChanged");
            RaiseCommandChanges();
        }

        /// <summary>
        /// This does nothing unless IsClientVisible is true, which Refresh sets before starting it.
        /// A cancelled user fetch leaves userData null, so the client detail lookup is skipped.
        /// AddIsBusy and RemoveIsBusy stay paired through the finally block.
        /// </summary>
        async Task GetUserClientDetails(CancellationToken cancelToken)
        {
            if (IsClientVisible)
            {
                AddIsBusy();
                User userData = null;
                try
                {
                    userData = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (userData != null && !String.IsNullOrWhiteSpace(userData.UserId))
                {
                    await GetClientDetails(userData.UserId, cancelToken);
                }

            }
        }

        /// <summary>
        /// ClientName is overwritten only by a non-blank value. A cancelled or empty result leaves
        /// the previous name in place.
        /// </summary>
        async Task GetClientDetails(string usrId, CancellationToken cancelToken)
        {
            UserDetailMain clientDetail = null;
            AddIsBusy();
            try
            {
                clientDetail = await this.VMService.DataService.SSSharedAPI.GetUserDetailById(usrId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (clientDetail != null && !String.IsNullOrWhiteSpace(clientDetail.ClientName))
            {
                ClientName = clientDetail.ClientName;
            }
        }


        /// <summary>
        /// Commands are notified only if they already exist. The reset command has no CanExecute
        /// delegate, so it is not included.
        /// </summary>
        public override void RaiseCommandChanges()
        {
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
        /// Because this override is async void, the caller continues as soon as the first await
        /// yields. The keys CoyId, OrderNumber, OrderCurrency and SupplierId must all be present
        /// with non-null values, since the indexer and ToString are used directly. Any parameter
        /// that is not a dictionary skips loading and goes straight to base.Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            Dictionary<string, object> input = parameter as Dictionary<string, object>;

            if (input != null)
            {
                _accountingCompanyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                _orderCurrency = input["OrderCurrency"].ToString();
                _supplierId = input["SupplierId"].ToString();

                // This must be set before the parallel loads start, because GetUserClientDetails
                // reads it to decide whether to fetch anything.
                IsClientVisible = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ClientBasedSupplier : false;

                AddIsBusy();
                // The previous token is released and a new one is created, so this batch of loads
                // shares its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                try
                {
                    // The four lookups run at the same time with one token. Cancellation is
                    // swallowed, any other exception is shown to the user, and RemoveIsBusy always
                    // runs in the finally block.
                    await Task.WhenAll(new [] {
                    GetCountriesForDropdown(cancelToken), 
                    GetContractSupplierTypesForDropdown(cancelToken), GetSupplierCommodityTypesForDropdown(cancelToken),  GetUserClientDetails(cancelToken) }).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, ex.Message);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // With a dictionary, base.Refresh runs only after the loads finish or fail. Without
            // one, it runs immediately.
            base.Refresh(parameter);
        }

        /// <summary>
        /// This is the Confirm callback. Only true proceeds, while false or null does nothing. The
        /// returned task is not awaited, so ChangeSupplier reports its own errors through its catch
        /// blocks.
        /// </summary>
        private void ConfirmChangeSupplier(bool? confirm)
        {
            if (confirm == true)
            {
                Task changeTask = ChangeSupplier();
            }
        }

        /// <summary>
        /// This method takes a fresh cancellation token, as Refresh does, and shares the same busy
        /// counter.
        /// </summary>
        private async Task ChangeSupplier()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            DataServices.Shared.Contracts.UpdateResponse<bool> result = null;

            try
            {
               
                ChangePurchaseOrderSupplierRequest request = new ChangePurchaseOrderSupplierRequest();

                request.AccountingCompanyId = _accountingCompanyId;
                request.OrderNumber = _orderNumber;
                // This line is inside the try block, so a missing Entity surfaces as an alert with
                // the exception message rather than escaping the method.
                request.SupplierCompanyId = SelectedSupplier.Entity.CompanyId;
 
               result = await VMService.DataService.PurchasingDataserviceAPI.ChangePurchaseOrderSupplier(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, ex.Message);
            }
            // Any other exception is shown to the user; the busy count is then released and the
            // view closed.
            RemoveIsBusy();

            // Result must be exactly true. A null result, from cancellation or an error, skips
            // both the success message and the broadcast.
            if (result != null && result.Result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier changed successfully.");
                // Listeners registered for this message type receive an order entity carrying only
                // the company id and order number, marked Edited. It is tagged with the navigation
                // context ID, or an empty string when there is no context.
                Messenger.Default.Send<EntityChangedMessage<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>>
                        (new EntityChangedMessage<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity() { CoyId= _accountingCompanyId, OrdOrderNo= _orderNumber},  ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : String.Empty));
            }
            // This runs on every path, so the view closes whether or not the change succeeded.
            CloseAfterSave();
        }

        /// <summary>
        /// Save re-checks CanSave because it can be called without the command. A supplier with no
        /// currency list gets the same alert as a mismatch. For example, with order currency "USD",
        /// supplier currencies ["EUR","GBP"] trigger the alert, while ["USD","EUR"] lead to the
        /// confirmation prompt.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                if (SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.SupplierCurrencies != null
                                && SelectedSupplier.Entity.SupplierCurrencies.Any())
                {
                    if (!(SelectedSupplier.Entity.SupplierCurrencies.Where(cur => cur == _orderCurrency).Any()))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Order currency is not valid for selected supplier.");
                    }
                    else
                    {
                        VMService.DialogService.Confirm("Are you sure you want to change supplier?", ConfirmChangeSupplier);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "Order currency is not valid for selected supplier.");
                }

            }
        }

        /// <summary>
        /// This requires a selected supplier with an Entity, and it is disabled while any busy
        /// operation is counted.
        /// </summary>
        public bool CanSave()
        {
            return (SelectedSupplier != null && SelectedSupplier.Entity != null) && !IsBusy;
        }


        /// <summary>
        /// This is the handler attached to the collection's SetSelectedSupplierInParent event. It
        /// routes the pick through the SelectedSupplier setter so the currency check runs.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedSupplier = supplier;
        }

        /// <summary>
        /// The lists are cleared and then set to null. SelectedSupplier is cleaned up before it is
        /// nulled, and nulling it fires OnSelectedSupplierChanged while the commands still exist.
        /// The commands are dropped only near the end, just before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }

            if (ContractTypes != null)
            {
                ContractTypes.Clear();
                ContractTypes = null;
            }

            if (CommodityTypes != null)
            {
                CommodityTypes.Clear();
                CommodityTypes = null;
            }

            if (SelectedSupplier != null)
            {
                SelectedSupplier.Cleanup();
                SelectedSupplier = null;
            }

            CleanupSupplierList();

            if (SelectedCompanyFilters != null)
                SelectedCompanyFilters = null;

            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;
            }

            SupplierType = null;

            CleanRelayCommands();

            base.Cleanup();
        }

        /// <summary>
        /// The handler is removed before the collection is cleaned up and dropped, so later events
        /// from it no longer reach SetSelectedSupplier.
        /// </summary>
        private void CleanupSupplierList()
        {
            if (SupplierList != null)
            {
                SupplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                SupplierList.Cleanup();
                SupplierList = null;
            }
        }

        /// <summary>
        /// Only the backing fields are nulled. Reading a command property afterwards creates a new
        /// command.
        /// </summary>
        private void CleanRelayCommands()
        {
            _saveCommand = null;
            _resetSearchFiltersCommand = null;
            _searchSupplierCommand = null;
        }
    }
}
