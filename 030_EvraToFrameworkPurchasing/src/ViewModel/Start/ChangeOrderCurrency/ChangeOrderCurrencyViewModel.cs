/*
 * Lets the user pick a new currency for a purchase order and submits the change. RefreshAsync
 * reads company, order number, stage and supplier from a parameter dictionary, then loads the
 * order's currency details and the supplier's currency list at the same time. Choosing a currency
 * reloads the details for that currency, re-validates and marks the form dirty, which is what
 * enables the save command. Saving validates, sends the change request, reports the outcome,
 * broadcasts an entity-changed message on success and closes the view. The base class's busy and
 * dirty flags decide when closing and saving are allowed.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ChangeOrderCurrency
{
    public class ChangeOrderCurrencyViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by RefreshAsync; GetOrderDetails skips the service call while either this or
        /// the order number is null or whitespace.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private bool _isFreightOrderStage;
        private List<CmpCurrDetailViewModel> _currencyList;
        private CmpCurrDetailViewModel _selectedCurrency;
        private ChangeOrderCurrencyDetailViewModel _orderCurrenyDetail;
        private RelayCommand _saveCommand;

        public bool IsFreightOrderStage
        {
            get { return _isFreightOrderStage; }
            set { base.Set(() => IsFreightOrderStage, ref _isFreightOrderStage, value); }
        }

        public List<CmpCurrDetailViewModel> CurrencyList
        {
            get { return _currencyList; }
            set { base.Set(() => CurrencyList, ref _currencyList, value); }
        }

        public CmpCurrDetailViewModel SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // Set returns true only when the value actually changed. The reload runs only when
                // details exist and the new value is non-null, so clearing the selection, as
                // Cleanup does, does not trigger it. The task is not awaited, so the setter
                // returns before the reload finishes.
                if(base.Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    if(OrderCurrenyDetail != null && SelectedCurrency != null)
                    {
                        var t = OnSelectedCurrencyChanged();
                    }
                }
            }
        }

        public ChangeOrderCurrencyDetailViewModel OrderCurrenyDetail
        {
            get { return _orderCurrenyDetail; }
            set { base.Set(() => OrderCurrenyDetail, ref _orderCurrenyDetail, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created on first access. CanSave ties the enabled state to IsDirty, and
            // RaiseCommandChanges makes the UI ask again.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public ChangeOrderCurrencyViewModel()
            : base("Change Order Currency", "Change Order Currency", new ResourceIcon("ChangeCurrencyGeometry"))
        {
            #region Design time data

            // Sample amounts, used only to fill the designer preview below.
            int freightOutstanding = 50;
            int freightInBase = 75;
            int goodsOutstanding = 100;
            int goodsInBase = 150;
            int goodsInNew = 400;
            int freightInNew = 300;

            if (IsInDesignMode)
            {
                OrderCurrenyDetail = new ChangeOrderCurrencyDetailViewModel();

                this.CurrencyList = new List<CmpCurrDetailViewModel>();
                this.CurrencyList.Add(new CmpCurrDetailViewModel()
                {
                    CurId = "USD"
                });
                this.SelectedCurrency = this.CurrencyList.FirstOrDefault();

                OrderCurrenyDetail.AccountingCompanyId = "2565";
                OrderCurrenyDetail.OrderNumber = "89000";
                OrderCurrenyDetail.BaseCurrency = "USD";
                OrderCurrenyDetail.OrderCurrency = "EUR";

                OrderCurrenyDetail.OutstandingFreightAmount = freightOutstanding;
                OrderCurrenyDetail.OutstandingFreightAmountInBaseCurrency = freightInBase;

                OrderCurrenyDetail.OutstandingGoodsAmount = goodsOutstanding;
                OrderCurrenyDetail.OutstandingGoodsAmountInBaseCurrency = goodsInBase;
                OrderCurrenyDetail.OutstandingGoodsAmountInNewCurrency = goodsInNew;
                OrderCurrenyDetail.OutstandingFreightAmountInNewCurrency = freightInNew;
                OrderCurrenyDetail.NewCurrency = "USD";
            }
            #endregion

            // Registered whether or not in design mode, so the mandatory-currency rule always
            // applies.
            this.AddValidationRules();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // When the parameter is not a dictionary, nothing is loaded, but the Closed handler is
            // still attached. The indexer lookups below throw if a key is missing.
            var parameters = parameter as Dictionary<string, object>;
            if(parameters != null)
            {
                _accountingCompanyId = parameters["CoyId"].ToString();
                _orderNumber = parameters["OrderNumber"].ToString();
                PurchaseOrderStage stage = (PurchaseOrderStage)parameters["OrderStage"];
                string supplierId = parameters["SupplierId"].ToString();
                // True only for the Freight stage.
                IsFreightOrderStage = stage == PurchaseOrderStage.Freight;
                AddIsBusy();
                base.ReleaseCurrentCancelationToken();
                // A single fresh token covers both loads started below.
                CancellationToken cancelToken = base.CreateCurrentCancelationToken();
                // Both loads run concurrently. GetOrderDetails adds and removes its own busy mark
                // inside this outer one.
                await Task.WhenAll(GetOrderDetails(cancelToken), GetCurrencyList(supplierId, cancelToken));
                RemoveIsBusy();
            }

            // The handler clears the dirty flag when the view closes, so no unsaved-changes state
            // outlasts it.
            this.Closed += new EventHandler(ChangeOrderCurrencyViewModel_Closed);
            this.RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The command exists only once SaveCommand has been read, for example by a binding.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            this.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is refused while any load or save is still running.
            return !base.IsBusy;
        }

        #region Private Methods
        private async Task OnSelectedCurrencyChanged()
        {
            base.ReleaseCurrentCancelationToken();
            // A new token is created for this reload after the previous one is released.
            CancellationToken cancelToken = base.CreateCurrentCancelationToken();
            await GetOrderDetails(cancelToken);
            // Validate can show a warning here when the chosen currency equals the order's current
            // one.
            this.Validate();
            // Dirty is marked only after the initial load, so the first selection made while
            // loading does not enable saving.
            if(this.IsDataLoaded)
            {
                AddIsDirty();
            }
        }

        void ChangeOrderCurrencyViewModel_Closed(object sender, EventArgs e)
        {
            ClearIsDirty();
        }

        private async Task GetOrderDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            ChangeOrderCurrencyDetail orderDetail = null;
            // If the call is cancelled or skipped, orderDetail stays null and the current detail
            // is not replaced.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                try
                {
                    GetOrderChangeCurrencyDetailRequest request = new GetOrderChangeCurrencyDetailRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber,
                        NewCurrency = this.SelectedCurrency == null ? null : this.SelectedCurrency.CurId
                    };
                    orderDetail = await base.VMService.DataService.PurchasingDataserviceAPI.GetOrderChangeCurrencyDetail(request, cancelToken);
                }
                catch (OperationCanceledException) { }
            }

            if (this.OrderCurrenyDetail != null)
            {
                // The existing detail is cleaned up before any replacement is assigned.
                this.OrderCurrenyDetail.Cleanup();
            }

            if (orderDetail != null)
            {
                this.OrderCurrenyDetail = new ChangeOrderCurrencyDetailViewModel(orderDetail, base.NavigationContext); 
            }
            RemoveIsBusy();
        }

        private async Task GetCurrencyList(string companyId, CancellationToken cancelToken)
        {
            List<CmpCurrDetail> currencyList = null;
            // The request uses the token returned by GetCurrentCancellationToken, not the
            // cancelToken parameter.
            CancellationToken token = GetCurrentCancellationToken();
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                try
                {
                    currencyList = await base.VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { companyId }, token);
                }
                catch (OperationCanceledException) { }
            }

            // The list is replaced only by a non-empty result; an empty, skipped or cancelled load
            // keeps the previous list.
            if (currencyList != null && currencyList.Any())
            {
                this.CurrencyList = new List<CmpCurrDetailViewModel>(currencyList.Select(x => new CmpCurrDetailViewModel(x, base.NavigationContext)));
            }
        }

        private bool CanSave()
        {
            return base.IsDirty;
        }

        private void Save()
        {
            // When validation fails, no request is sent; Validate has already shown its warnings.
            if (Validate())
            {
                var t = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();
            // Stays false on cancellation, so a cancelled save reports the failure message.
            bool result = false;
            AddIsBusy();
            try
            {
                ChangeOrderCurrencyRequest request = new ChangeOrderCurrencyRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    NewCurrency = SelectedCurrency.CurId
                };

                result = await base.VMService.DataService.PurchasingDataserviceAPI.ChangeOrderCurrency(request, token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            // Dirty is cleared whether or not the change succeeded.
            ClearIsDirty();
            if (result)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Order currency changed successfully.");
                //notify 
                Messenger.Default.Send<EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>>(new EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(
                    new DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity()
                    {
                        CoyId = _accountingCompanyId,
                        OrdOrderNo = _orderNumber
                    }, ChangeTypes.DeleteForce, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Change Order currency failed.");
            }

            // Runs after both success and failure, so the view closes either way.
            base.CloseAfterSave();
        }

        private void AddValidationRules()
        {
            // The rule is keyed by property name and yields "Currency is mandatory." while nothing
            // is selected.
            this.ValidationRules.Add(GetPropertyName(() => this.SelectedCurrency), () =>
            {
                return this.SelectedCurrency == null ? "Currency is mandatory." : null;
            });
        }

        public override bool Validate()
        {
            bool x = true;
            if(this.OrderCurrenyDetail != null && this.SelectedCurrency != null)
            {
                // The comparison is ordinal and case-sensitive after trimming. For example, order
                // currency "EUR " and selection "EUR" match, which sets x false and shows the
                // warning. Either value being null makes Trim throw.
                if(this.OrderCurrenyDetail.OrderCurrency.Trim().Equals(this.SelectedCurrency.CurId.Trim()))
                {
                    x = false;
                    base.VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected currency is already the order's current currency.");
                }
            }
            // base.Validate is called first, so its rules run and report even when the
            // same-currency check has already failed.
            return base.Validate() && x;
        }

        #endregion

        public override void Cleanup()
        {
            // Each currency item is cleaned up before the list is emptied and dropped.
            if (CurrencyList != null)
            {
                CurrencyList.ForEach(x => x.Cleanup());
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (SelectedCurrency != null)
            {
                SelectedCurrency.Cleanup();
                // Setting null does not trigger a reload, because the setter requires a non-null
                // value.
                SelectedCurrency = null;
            }

            if (OrderCurrenyDetail != null)
            {
                OrderCurrenyDetail.Cleanup();
                OrderCurrenyDetail = null;
            }
            // A new delegate built over the same method and target compares equal, so this removes
            // the handler added in RefreshAsync.
            this.Closed -= new EventHandler(ChangeOrderCurrencyViewModel_Closed);

            base.Cleanup();
        }
    }
}
