/*
 * Backs a dialog that changes the currency of a single supplier order on an entity purchase order.
 * RefreshAsync loads the supplier order by the id in its navigation parameter and wraps it in a
 * details view model. It then fetches that supplier's currencies, and assigning the list
 * preselects the order's current currency without counting as a change. Choosing a different
 * currency sets a flag that enables Save. Save first asks the service whether the supplier already
 * exists on the order with that currency, and sends the change only if it does not; a successful
 * change clears dirty state, broadcasts a change message and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
    public class EntityChangeCurrencyDialogViewModel: BaseNavigationViewModel
    {
        #region Property Variables
        /// <summary>
        /// The order being edited; its SupplierOrderCurrency is the baseline that a selection is
        /// compared against, and OnCurrencyListChanged reads it, so it must be set before
        /// CurrencyList is assigned.
        /// </summary>
        private EntitySupplierOrderDetailsViewModel _supplierOrder;
        /// <summary>
        /// Set to true by the SelectedCurrency setter when a selection differs from the order's
        /// currency; this class never sets it back to false.
        /// </summary>
        private bool _isCurrencyChanged;
        private List<CmpCurrDetail> _currencyList;
        private CmpCurrDetail _selectedCurrency;
        #endregion

        #region Command Variables
        private RelayCommand _saveCommand;
        #endregion
        #region Public Properties
        public EntitySupplierOrderDetailsViewModel SupplierOrder
        {
            get { return _supplierOrder; }
            set { Set(() => SupplierOrder, ref _supplierOrder, value); }
        }
        public List<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                // Set returns true only when a different list instance is assigned, so reassigning
                // the same list does not repeat the preselection.
                if (Set(() => CurrencyList, ref _currencyList, value))
                {
                    OnCurrencyListChanged();
                }
            }
        }
        public CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value)) 
                {
                    // Example: the order holds EUR and the user picks USD, so the flag becomes
                    // true; picking EUR leaves the flag unchanged.
                    if(SupplierOrder!=null && _selectedCurrency!=null && SupplierOrder.SupplierOrderCurrency!=value.CurId)
                    {
                        _isCurrencyChanged = true;
                    }
                    // Dirty marking waits for IsDataLoaded, so the design-time preselection below
                    // does not mark the dialog dirty.
                    if (IsDataLoaded) 
                    {
                        AddIsDirty();
                    }
                    // Re-evaluates CanSave now that the flag or the selection may have changed.
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        #region Command Properties
        public RelayCommand SaveCommand
        {
            // Created on first access with CanSave as its predicate; RaiseCommandChanges only
            // notifies it once it exists.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #region Constructors
        public EntityChangeCurrencyDialogViewModel()
            : base("Change Currency", "Change Currency", new ResourceIcon("ChangeCurrencyGeometry"))
        {
            // Runs only in a designer and fills in sample data.
            if (IsInDesignMode)
            {
                SupplierOrder = new EntitySupplierOrderDetailsViewModel()
                {
                    Entity = new Contracts.Custom.EntityPurchasing.EntitySupplierOrderDetails()
                    {
                        SupplierCompanyId="Test1",
                        SupplierCompanyName ="Test Supplier",
                    }
                };
                CurrencyList = new List<CmpCurrDetail>();
                CurrencyList.Add(new CmpCurrDetail
                {
                    CurId = "USD"
                });
                SelectedCurrency = CurrencyList.FirstOrDefault();
            }
        }
        #endregion
        #region Command Methods

        private bool CanSave()
        {
            return SupplierOrder != null && _isCurrencyChanged && SelectedCurrency!=null;
        }
        /// <summary>
        /// async void, so any exception other than cancellation escapes to the caller's
        /// synchronization context rather than to a caller.
        /// </summary>
        private async void Save()
        {
            bool isPortCurrencySupplierCombinationExist = false;
            bool changeSupplierCurrencyResponse = false;

            this.ReleaseCurrentCancelationToken();
            // One token is shared by both service calls below.
            var ct = this.CreateCurrentCancelationToken();

            // If any identifying field is empty or no currency is selected, Save does nothing: no
            // request, no message, and the dialog stays open.
            if (SupplierOrder !=null && !string.IsNullOrEmpty(SupplierOrder.SupplierCompanyId) && !string.IsNullOrEmpty(SupplierOrder.SupplierOrderCurrency) 
                && !string.IsNullOrEmpty(SupplierOrder.AccountingCompanyId) && !string.IsNullOrEmpty(SupplierOrder.OrderNumber) && !string.IsNullOrEmpty(SupplierOrder.SupplierOrderId) && SelectedCurrency!=null)
            {
                var currentCheckSupplierExistsInPORequest = new CheckSupplierExistsInEntityPORequest();
                currentCheckSupplierExistsInPORequest.CurrencyId = SelectedCurrency.CurId;
                currentCheckSupplierExistsInPORequest.EntityPOAccountingCompanyId = SupplierOrder.AccountingCompanyId;
                currentCheckSupplierExistsInPORequest.EntityPOOrderNo = SupplierOrder.OrderNumber;
                currentCheckSupplierExistsInPORequest.SkipResponseSupplierId = SupplierOrder.SupplierOrderId;
                currentCheckSupplierExistsInPORequest.SupplierId = SupplierOrder.SupplierCompanyId;

                try
                {
                    AddIsBusy();
                    // True means this supplier already appears on the order with the chosen
                    // currency; a cancelled check leaves it false.
                    isPortCurrencySupplierCombinationExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInEntityPO(currentCheckSupplierExistsInPORequest, ct);
                }
                catch (OperationCanceledException)
                {
                    // swallow
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (isPortCurrencySupplierCombinationExist)
                {
                   VMService.DialogService.Alert("Supplier with selected currency already exist.");
                }
                else
                {
                    // The view model's currency is assigned before the request is sent, so it
                    // already holds the new id when the request returns.
                    SupplierOrder.SupplierOrderCurrency = SelectedCurrency.CurId;
                    try
                    {
                        AddIsBusy();
                        var request = new ChangeEntitySupplierOrderCurrencyRequest
                        {
                            SupplierOrderId = SupplierOrder.SupplierOrderId,
                            CurrencyId = SelectedCurrency.CurId,

                        };
                        // A cancelled call leaves the response false, so it takes the failure
                        // branch below.
                        changeSupplierCurrencyResponse = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntitySupplierOrderCurrency(request, ct);
                    }
                    catch (OperationCanceledException)
                    {
                        // swallow
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Dirty state is cleared only once the change is applied; otherwise the user is
                    // told and the dialog stays open.
                    if (!changeSupplierCurrencyResponse)
                    {
                        VMService.DialogService.Alert("Supplier currency could not be changed.");
                        return;
                    }
                    SupplierOrder.ClearIsDirty();
                    ClearIsDirty();
                    if (changeSupplierCurrencyResponse)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Supplier currency changed successfully.");
                        // Announces a MiscDetailsChanged change for the order, identified by
                        // accounting company and order number, so listeners can reload it. The
                        // sender id comes from the navigation context, or is empty when there is
                        // none.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Framework.Common.Messaging.EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail>(new Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail() 
                        {
                            AccountingCompanyId = SupplierOrder.AccountingCompanyId,
                            OrderNumber = SupplierOrder.OrderNumber
                        }, Common.Messaging.ChangeTypes.MiscDetailsChanged, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }

                }
                // Reached after the duplicate alert or a successful change, so the dialog
                // closes in either case.
                CloseAfterSave();
            }

            
        }
        private void OnCurrencyListChanged()
        {
            if(CurrencyList != null && CurrencyList.Any())
            {
               // Writes the backing field directly to skip the setter, so preselection neither
               // sets the change flag nor marks the dialog dirty. The result is null when no
               // currency matches the order's currency.
               _selectedCurrency = CurrencyList.Where(currency => currency.CurId == SupplierOrder.SupplierOrderCurrency).FirstOrDefault();
               // Raised by hand because the setter, which would normally notify, was bypassed.
               RaisePropertyChanged(() => SelectedCurrency);
            }
        }
        #endregion
        #region  Methods
        public override async Task RefreshAsync(object parameter)
        {
            var input = parameter as Dictionary<string, object>;
            // When the parameter is a dictionary, it must contain a "SelectedSupplier" key, or the
            // indexer throws. Any other parameter skips loading and goes straight to Refresh.
            var supplierId = input != null ? input["SelectedSupplier"].ToString() : null;
            if (input != null)
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                Contracts.Custom.EntityPurchasing.EntitySupplierOrderDetails supplier = null;
                try
                {
                    AddIsBusy();
                    supplier = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySupplierOrderDetailsById(supplierId, token).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                    // swallow
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (supplier != null)
                {
                    // Wrapped before the currency request because assigning CurrencyList reads
                    // SupplierOrder's currency.
                    SupplierOrder = new EntitySupplierOrderDetailsViewModel(supplier, NavigationContext);
                    try
                    {
                        AddIsBusy();
                        IAccountsServiceCoreAPI currencyObj = VMService.DataService.AccountsServiceCoreAPI;
                        var currencyRequest = new List<string>();
                        // The request holds a single supplier id.
                        currencyRequest.Add(SupplierOrder.SupplierCompanyId);
                        CurrencyList = await currencyObj.GetCurrencyListForSupplier(currencyRequest, token).WithCatchCancellation();
                    }
                    catch (OperationCanceledException)
                    {
                        // swallow
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                   
                }
                else 
                {
                    // The dialog is closed before the alert is shown.
                    Close();
                    VMService.DialogService.Alert("Supplier details not found");
                }
            }
            // Runs on every path, including after a failed load.
            Refresh(parameter);
            this.RaiseCommandChanges();
        }
        public override void RaiseCommandChanges()
        {
            // Skips the notification when the command was never created, so checking it does not
            // create it.
            if (_saveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Releases the order view model and the currency list, then drops the command, before
            // base cleanup runs.
            if (_supplierOrder != null)
            {
                _supplierOrder.Cleanup();
                _supplierOrder = null;
            }
            if (_currencyList != null) {
                _currencyList.Clear();
                _currencyList = null; 
            }
            if (_selectedCurrency != null)
            {
                _selectedCurrency = null;
            }
            if (_saveCommand != null) _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
