/*
 * Drives a form that changes the currency of one entity order. RefreshAsync reads the company,
 * order number and supplier from a dictionary, then loads the order's currency details and the
 * supplier's currencies concurrently. Choosing a currency reloads the details for that currency
 * and validates that it differs from the current one. It then marks the form dirty once data is
 * loaded, and Save is enabled only while the form is dirty. Saving posts the change, reports the
 * outcome, broadcasts an Updated message for the order so other views can react, and closes the
 * form.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using System.Threading;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ChangeOrderCurrency
{
    public class ChangeEntityOrderCurrencyViewModel : BaseNavigationViewModel
    {
        #region Variables

        private string _accountingCompanyId;
        private string _orderNumber;

        /// <summary>
        /// Filled from the supplier's currency list; it stays unchanged when that call returns
        /// nothing or is cancelled.
        /// </summary>
        private List<CmpCurrDetailViewModel> _currencyList;
        private CmpCurrDetailViewModel _selectedCurrency;
        private ChangeEntityOrderCurrencyDetailViewModel _orderCurrenyDetail;

        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public List<CmpCurrDetailViewModel> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        public CmpCurrDetailViewModel SelectedCurrency
        {
            get
            {
                return _selectedCurrency;
            }
            set
            {
                // Set returns true only when the value actually changes. The reload then runs only
                // when order details already exist and the new selection is non-null, so clearing
                // the selection triggers nothing. The returned task is discarded, so the setter
                // does not wait for the reload.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    if (OrderCurrenyDetail != null && SelectedCurrency != null)
                        _ = OnSelectedCurrencyChanged();
                }
            }
        }

        public ChangeEntityOrderCurrencyDetailViewModel OrderCurrenyDetail
        {
            get
            {
                return _orderCurrenyDetail;
            }
            set
            {
                Set(() => OrderCurrenyDetail, ref _orderCurrenyDetail, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Built once with CanSave, whose result depends on IsDirty, so RaiseCommandChanges must be
        /// called after the dirty state changes for the button to update.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        #endregion

        #region Constructor

        public ChangeEntityOrderCurrencyViewModel() : base("Change Order Currency", "Change Order Currency", new ResourceIcon("ChangeCurrencyGeometry"))
        {
            AddValidationRules();
        }

        #endregion

        public async override Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> input)
            {
                // The keys CoyId, OrderNumber, OrderStage and SupplierId must all be present with
                // non-null values. The dictionary indexer throws on a missing key, and ToString
                // throws on a null value.
                _accountingCompanyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                string orderStage = input["OrderStage"].ToString();
                string supplierCompanyId = input["SupplierId"].ToString();

                AddIsBusy();

                // A new token is created before both loads start, so they run under the same fresh
                // token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Both loads run concurrently. GetOrderDetails uses the token passed here, while
                // GetCurrencyList fetches the current token itself and ignores its parameter.
                await Task.WhenAll(
                GetOrderDetails(cancelToken),
                GetCurrencyList(supplierCompanyId, cancelToken)
                );

                RemoveIsBusy();
            }

            // Runs even when the parameter was not a dictionary, so the Save button state is
            // always refreshed.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is blocked while any load or save holds the busy state.
            return !IsBusy;
        }

        /// <summary>
        /// Sequence: new token, reload details with the chosen currency, then Validate, so the
        /// same-currency check compares against the freshly loaded OrderCurrency. Validate's result
        /// is not used here, so the form can become dirty and Save enabled even when validation
        /// fails; Save checks it again.
        /// </summary>
        private async Task OnSelectedCurrencyChanged()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            await GetOrderDetails(cancelToken);

            Validate();

            if (IsDataLoaded)
                AddIsDirty();

            RaiseCommandChanges();
        }

        #region Get Methods

        /// <summary>
        /// On the first load SelectedCurrency is null, so NewCurrency is sent as null; after a
        /// selection it carries that currency's CurId. A cancelled call is swallowed and leaves the
        /// result null.
        /// </summary>
        private async Task GetOrderDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            ChangeEntityOrderCurrencyDetail changeOrderCurrencyDetail = null;

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                try
                {
                    changeOrderCurrencyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderChangeCurrencyDetail(
                        new GetEntityOrderChangeCurrencyDetailRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber,
                            NewCurrency = SelectedCurrency == null? null: SelectedCurrency.CurId
                        },
                            cancelToken);
                }
                catch (System.OperationCanceledException) { }
            }

            // The old detail is cleaned up before any replacement. It is replaced only when a
            // result arrived, so a skipped or cancelled call assigns no new detail.
            if (OrderCurrenyDetail != null)
                OrderCurrenyDetail.Cleanup();

            if (changeOrderCurrencyDetail != null)
                OrderCurrenyDetail = new ChangeEntityOrderCurrencyDetailViewModel(changeOrderCurrencyDetail, NavigationContext);

            RemoveIsBusy();
        }

        private async Task GetCurrencyList(string companyId, CancellationToken cancelToken)
        {
            List<CmpCurrDetail> currencyList = null;
            var token = GetCurrentCancellationToken();

            if (!string.IsNullOrWhiteSpace(companyId))
            {
                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { companyId }, token);
                }
                catch (System.OperationCanceledException) { }
            }

            if (currencyList != null && currencyList.Any())
            {
                CurrencyList = new List<CmpCurrDetailViewModel>(currencyList.Select(x => new CmpCurrDetailViewModel(x, NavigationContext)));
            }
        }

        #endregion

        #region Save Methods

        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Nothing is sent when validation fails, whether from a missing currency or one equal to
        /// the order's current currency. SaveAsync is started without being awaited.
        /// </summary>
        private void Save()
        {
            if (Validate())
                _ = SaveAsync();
        }

        private async Task SaveAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            bool result = false;

            AddIsBusy();
            try
            {
                var request = new ChangeEntityOrderCurrencyRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    NewCurrency = SelectedCurrency.CurId

                };

                result = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityOrderCurrency(request, token);

            }
            catch (System.OperationCanceledException) { }


            // Busy and dirty flags are cleared whatever the outcome, so Save becomes disabled
            // until the next currency change.
            RemoveIsBusy();
            ClearIsDirty();

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order currency changed successfully.");

                // The message carries only the company id and order number, tagged Updated, with
                // this view's navigation context id, or an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                {
                    AccountingCompanyId = this._accountingCompanyId,
                    OrderNumber = this._orderNumber,
                }
                 , ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : System.String.Empty));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Change Order currency failed.");
            }

            // The form closes after both success and failure.
            CloseAfterSave();
        }

        #endregion

        private void AddValidationRules()
        {
            // The rule returns an error text when no currency is chosen and null when the
            // selection is valid.
            ValidationRules.Add(nameof(SelectedCurrency), () =>
            {
                return SelectedCurrency == null ? "Currency is mandatory." : null;
            });
        }

        /// <summary>
        /// The comparison trims both ids and is case-sensitive. For example, order currency "USD "
        /// and selection " USD" count as equal, which shows an error alert and returns false.
        /// base.Validate is evaluated first, so the registered rules always run, and the alert
        /// repeats every time Validate is called in that state.
        /// </summary>
        public override bool Validate()
        {
            bool needChange = true;
            if (OrderCurrenyDetail != null && SelectedCurrency != null)
            {
                if (OrderCurrenyDetail.OrderCurrency.Trim().Equals(SelectedCurrency.CurId.Trim()))
                {
                    needChange = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Selected currency is already the order's current currency.");
                }
            }
            return base.Validate() && needChange;
        }

        /// <summary>
        /// Releases the detail, the selected currency and every currency in the list, in that
        /// order, before the command and base cleanup. Backing fields are set directly, so no
        /// property-change notifications fire.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderCurrenyDetail != null)
            {
                _orderCurrenyDetail.Cleanup();
                _orderCurrenyDetail = null;

            }
            if (_selectedCurrency != null)
            {
                _selectedCurrency.Cleanup();
                _selectedCurrency = null;

            }

            if (_currencyList != null)
            {
                _currencyList.ForEach(x => x.Cleanup());
                _currencyList.Clear();
                _currencyList = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }
    }
}
