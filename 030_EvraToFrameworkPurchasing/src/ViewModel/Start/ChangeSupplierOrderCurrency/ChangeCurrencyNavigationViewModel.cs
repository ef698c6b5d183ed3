/*
 * A navigation screen for switching the currency of one supplier order. RefreshAsync loads the
 * order by the id passed in the parameter dictionary, then loads the supplier's currencies;
 * assigning that list preselects the order's current currency. Picking a different currency sets a
 * flag that enables SaveCommand. Save asks the purchasing service whether another supplier on the
 * same order already has that port and currency, and if not, requests the change, clears dirty
 * state, broadcasts an entity-changed message and closes. Each load or save releases the previous
 * cancellation token before creating its own.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ChangeSupplierOrderCurrency
{
    public class ChangeCurrencyNavigationViewModel: BaseNavigationViewModel
    {
        #region Fields

        private SupplierOrderDetailsViewModel _supplierOrder;

        /// <summary>
        /// Set in the SelectedCurrency setter when the chosen CurId differs from the order's
        /// currency; CanSave requires it.
        /// </summary>
        private bool _isCurrencyChanged;

        private List<CmpCurrDetail> _currencyList;

        private CmpCurrDetail _selectedCurrency;

        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public SupplierOrderDetailsViewModel SupplierOrder
        {
            get => _supplierOrder;
            set => Set(() => SupplierOrder, ref _supplierOrder, value);
        }

        public List<CmpCurrDetail> CurrencyList
        {
            get => _currencyList;
            set
            {
                // Set returns true only when a different list instance is assigned, so the
                // preselection runs once per new list.
                if (Set(() => CurrencyList, ref _currencyList, value))
                {
                    OnCurrencyListChanged();
                }
            }
        }

        public CmpCurrDetail SelectedCurrency
        {
            get => _selectedCurrency;
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // Example: the order is in "USD" and the user picks "EUR", so the flag becomes
                    // true and Save can run.
                    if (SupplierOrder != null && _selectedCurrency != null && SupplierOrder.SupplierOrderCurrency != value.CurId)
                    {
                        _isCurrencyChanged = true;
                    }

                    // Only marks the screen dirty after loading finishes. The preselection in
                    // OnCurrencyListChanged writes the backing field directly and never reaches
                    // this setter.
                    if (IsDataLoaded)
                        AddIsDirty();

                    // Re-evaluates CanSave, which depends on the selection and the flag above.
                    RaiseCommandChanges();
                }
            }
        }

        public ChangeCurrencyNavigationViewModel() : base("Change Currency", "Change Currency", new ResourceIcon("ChangeCurrencyGeometry"))
        {
            // Sample data only for the designer; at runtime the screen stays empty until
            // RefreshAsync.
            if (IsInDesignMode)
            {
                SupplierOrder = new SupplierOrderDetailsViewModel
                {
                    Entity = new SupplierOrderDetails
                    {
                        SupplierCompanyId = "Test1",
                        SupplierCompanyName = "Test Supplier",
                        PortName = "India"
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

        #region Commands

        /// <summary>
        /// Created lazily; RaiseCommandChanges checks the field so it never forces creation.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private bool CanSave()
        {
            return SupplierOrder != null && _isCurrencyChanged && SelectedCurrency != null;
        }

        private async void Save()
        {
            bool isPortCurrencySupplierCombinationExist = false;
            bool changeSupplierCurrencyResponse = false;
            // Busy stays set until a closing path or RemoveIsBusy runs below.
            AddIsBusy();
            // Cancels any earlier request before a new token is issued for this save.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            // All identifiers must be present; otherwise only the busy state is cleared and
            // nothing is sent.
            if (SupplierOrder != null && !string.IsNullOrEmpty(SupplierOrder.SupplierCompanyId) && !string.IsNullOrEmpty(SupplierOrder.SupplierOrderCurrency) && !string.IsNullOrEmpty(SupplierOrder.AccountingCompanyId) && !string.IsNullOrEmpty(SupplierOrder.OrderNumber) &&
                !string.IsNullOrEmpty(SupplierOrder.SupplierOrderId) && SelectedCurrency != null)
            {
                CheckSupplierExistsInPORequest checkSupplierExistsInPORequest = new CheckSupplierExistsInPORequest();
                checkSupplierExistsInPORequest.CurrencyId = SelectedCurrency?.CurId;
                checkSupplierExistsInPORequest.POAccountingCompanyId = SupplierOrder.AccountingCompanyId;
                checkSupplierExistsInPORequest.POOrderNo = SupplierOrder.OrderNumber;
                // A missing port is sent as an empty string.
                checkSupplierExistsInPORequest.PortId = SupplierOrder.PortId ?? "";
                // The order's own id goes in the skip field of the duplicate check.
                checkSupplierExistsInPORequest.SkipResponseSupplierId = SupplierOrder.SupplierOrderId;
                checkSupplierExistsInPORequest.SupplierId = SupplierOrder.SupplierCompanyId;
                try
                {
                     // A cancelled check is swallowed and leaves the flag false, so execution
                     // continues to the change request.
                     isPortCurrencySupplierCombinationExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInPO(checkSupplierExistsInPORequest, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                }

                if (isPortCurrencySupplierCombinationExist)
                {
                    VMService.DialogService.Alert("Supplier with selected port and currency already exist.");
                }
                else
                {
                    // The local model takes the new currency before the service call and keeps it
                    // whatever the call returns.
                    SupplierOrder.SupplierOrderCurrency = SelectedCurrency.CurId;
                    try
                    {
                        changeSupplierCurrencyResponse = await VMService.DataService.PurchasingDataserviceAPI.ChangeSupplierOrderCurrency(new ChangeSupplierOrderCurrencyRequest
                        {
                            SupplierOrderId = SupplierOrder.SupplierOrderId,
                            CurrencyId = SelectedCurrency.CurId
                        }, cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // Dirty state is cleared only when the service accepted the change, so closing
                    // afterwards raises no unsaved-changes prompt.
                    if (changeSupplierCurrencyResponse)
                    {
                        SupplierOrder.ClearIsDirty();
                        ClearIsDirty();
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier currency changed successfully.");

                        // Carries the company id and order number of the purchase order, with this
                        // screen's navigation id or an empty string as the sender.
                        Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = SupplierOrder.AccountingCompanyId, OrdOrderNo = SupplierOrder.OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                    else
                    {
                        // The failure path clears busy and returns without closing, so the user
                        // can retry.
                        VMService.DialogService.Alert("Supplier currency could not be changed.");
                        RemoveIsBusy();
                        return;
                    }
                }

                // Reached after the duplicate alert or a successful save, so the screen
                // closes in either case.
                CloseAfterSave();
            }
            else
            {
                // Invalid input: no request is made and the screen stays open.
                RemoveIsBusy();
            }
        }
        #endregion

        #region Lifecycle

        private void OnCurrencyListChanged()
        {
            if (CurrencyList != null && CurrencyList.Any())
            {
                // Selection is null when the order's currency is absent from the list.
                // SupplierOrder must be set before the list is assigned, because it is
                // dereferenced here.
                _selectedCurrency = CurrencyList.Where(currency => currency.CurId == SupplierOrder.SupplierOrderCurrency).FirstOrDefault();
                // Notifies the view manually, since the setter and its dirty tracking were
                // bypassed.
                RaisePropertyChanged(() => SelectedCurrency);
            }
        }

        public async override Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> input = parameter as Dictionary<string, object>;
            // When a dictionary is passed it must contain "SelectedSupplier"; a missing key makes
            // the indexer throw.
            string supplierId = input?["SelectedSupplier"].ToString();
            
            if (input != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();


                // Shared by both loads below, so releasing it cancels the order lookup and the
                // currency lookup together.
                CancellationToken token = CreateCurrentCancelationToken();

                SupplierOrderDetails supplier = null;
                try
                {
                    supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierOrderDetailsById(supplierId, token).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                }

                if (supplier != null)
                {
                    // Assigned before CurrencyList so OnCurrencyListChanged can read the order's
                    // currency.
                    SupplierOrder = new SupplierOrderDetailsViewModel(supplier, this.NavigationContext);
                    try
                    {
                        IAccountsServiceCoreAPI _accountService = VMService.DataService.AccountsServiceCoreAPI;
                        // Currencies are requested for this supplier only, as a one-element id
                        // list.
                        CurrencyList = await _accountService.GetCurrencyListForSupplier(new List<string>() { SupplierOrder.SupplierCompanyId }, token).WithCatchCancellation();
                    }
                    catch (OperationCanceledException)
                    {

                    }
                }
                else
                {
                    // When no order is returned, the screen closes first and then shows the alert.
                    Close();
                    VMService.DialogService.Alert("Supplier details not found");
                }
                RemoveIsBusy();
            }
            // Runs even when the parameter was not a dictionary and nothing was loaded.
            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the save button's enabled state, then lets the base class refresh its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The order view model is cleaned up before its reference is dropped.
            if (SupplierOrder != null)
            {
                SupplierOrder.Cleanup();
                SupplierOrder = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                // Goes through the setter, but OnCurrencyListChanged ignores a null list.
                CurrencyList = null;
            }

            if (SelectedCurrency != null)
            {
                // Runs after SupplierOrder is null, so the setter skips the currency comparison
                // and only raises command changes.
                SelectedCurrency = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
