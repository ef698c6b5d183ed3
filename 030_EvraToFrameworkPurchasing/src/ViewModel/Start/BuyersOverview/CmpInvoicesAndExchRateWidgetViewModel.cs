/*
 * Drives a dashboard widget with two parts: the count of comparator invoices still awaiting
 * authorisation, and a line showing how many units of one currency equal one unit of another as of
 * today. Refresh starts both loaders. The exchange-rate loader fetches the currency lookup once,
 * then picks default currencies through the selection setters, and each setter recomputes the rate
 * from the currency history service. The invoice count sets the visibility of a button that opens
 * the invoice comparator filtered to pending authorisations. Cleanup drops the cached currencies,
 * the filter and the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    public class CmpInvoicesAndExchRateWidgetViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Currency lookup cached by RefreshExchangeRate; it stays null until the first successful
        /// load, and later refreshes reuse it without calling the service again.
        /// </summary>
        private List<Lookup> _currencyList;
        private bool _isVisible;
        private string _fromCurrency;
        private string _toCurrency;
        private string _selectedFromCurrency;
        private string _selectedToCurrency;
        private int _authorisePendingInvoices;
        private InvoiceComparatorFilter _invoiceComparatorFilter;
        private bool _isButtonVisible;

        private RelayCommand _rateRefreshCommand;
        private RelayCommand _invoicesRefreshCommand;
        private RelayCommand _navigateInvoiceComparatorCommand;

        public List<Lookup> CurrencyList
        {
            get => _currencyList;
            set => Set(() => CurrencyList, ref _currencyList, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }

        public string FromCurrency
        {
            get => _fromCurrency;
            set => Set(() => FromCurrency, ref _fromCurrency, value);
        }

        public string ToCurrency
        {
            get => _toCurrency;
            set => Set(() => ToCurrency, ref _toCurrency, value);
        }

        public string SelectedFromCurrency
        {
            get => _selectedFromCurrency;

            set
            {
                // A null value is not stored, so the previous currency stays selected; only the
                // result panel is hidden.
                if (value != null)
                {
                    Set(() => SelectedFromCurrency, ref _selectedFromCurrency, value);
                    IsVisible = true;
                    // Builds the left-hand label from the lookup description of the selected code,
                    // giving "1 " + description + " equals"; the code is expected to be present in
                    // CurrencyList.
                    FromCurrency = "1 " + CurrencyList.Where(x => x.Identifier == SelectedFromCurrency).FirstOrDefault().Description + " equals";
                    // Not awaited: the rate is recomputed in the background, and ToCurrency
                    // changes when the service replies.
                    UpdateFunctionalAmount();
                }
                else
                {
                    IsVisible = false;
                }
            }
        }

        public string SelectedToCurrency
        {
            get => _selectedToCurrency;
            set
            {
                // Unlike the source currency, a null target leaves both the selection and the
                // panel visibility untouched.
                if (value != null)
                {
                    Set(() => SelectedToCurrency, ref _selectedToCurrency, value);
                    UpdateFunctionalAmount();
                }
            }
        }

        public int AuthorisePendingInvoices
        {
            get => _authorisePendingInvoices;
            set
            {
                Set(() => AuthorisePendingInvoices, ref _authorisePendingInvoices, value);
                // Any non-zero count, including a negative one, shows the navigation button; zero
                // hides it.
                IsButtonVisible = AuthorisePendingInvoices == 0 ? false : true;
            }
        }

        public bool IsButtonVisible
        {
            get => _isButtonVisible;

            set => Set(() => IsButtonVisible, ref _isButtonVisible, value);
        }

        /// <summary>
        /// Each command is created on first read and then cached; once Cleanup nulls the fields, a
        /// later read would build a fresh one.
        /// </summary>
        public RelayCommand RateRefreshCommand => _rateRefreshCommand ?? (_rateRefreshCommand = new RelayCommand(RefreshExchangeRate));
        public RelayCommand InvoicesRefreshCommand => _invoicesRefreshCommand ?? (_invoicesRefreshCommand = new RelayCommand(RefreshCmpInvoices));
        public RelayCommand NavigateInvoiceComparatorCommand => _navigateInvoiceComparatorCommand ?? (_navigateInvoiceComparatorCommand = new RelayCommand(NavigateInvoiceComparator));

        public CmpInvoicesAndExchRateWidgetViewModel() : base("CmpInvoicesAndExchRateWidgetView", "Comparator Invoices And Exchange Rate", "Purchasing", "BuyersOverviewView")
        {
            // Starts the load without awaiting it; the panel is hidden here and shown again once a
            // source currency is set.
            Task.WhenAll(Refresh());

            IsVisible = false;
        }


        protected async override Task Refresh(CancellationToken token)
        {
            // Both loaders are async void, so this method returns before either of them finishes.
            RefreshExchangeRate();
            RefreshCmpInvoices();
        }


        public async void RefreshExchangeRate()
        {
            // The lookup is fetched only while none is cached; GetCurrencies returns null on
            // cancellation or a null reply, so the next refresh tries again.
            if (CurrencyList == null)
            {
                CurrencyList = await GetCurrencies();
            }

            if (CurrencyList != null)
            {
                // set default currency to USD
                SelectedFromCurrency = CurrencyList.Where(x => x.Identifier == "USD").FirstOrDefault()?.Identifier.ToString();
                // Set raises no notification when the value is unchanged, so this explicit raise
                // makes bindings re-read the default even on a repeated refresh.
                RaisePropertyChanged(() => SelectedFromCurrency);

                // set default currency to EUR and update exchange rate
                SelectedToCurrency = CurrencyList.Where(x => x.Identifier == "EUR").FirstOrDefault()?.Identifier.ToString();
                RaisePropertyChanged(() => SelectedToCurrency);
            }

        }

        private async void RefreshCmpInvoices()
        {
            // The busy counter is raised here and lowered in finally, including when the request
            // is cancelled.
            AddIsBusy();
            try
            {
                // InvoiceComparatorStatus.NotSet is passed as the status argument; the returned
                // count goes through the setter, so the button visibility follows it.
                AuthorisePendingInvoices = await VMService.DataService.AccountsServiceCoreAPI.GetComparatorInvCountByUser(InvoiceComparatorStatus.NotSet, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public async Task<List<Lookup>> GetCurrencies()
        {
            try
            {
                // Releases the token tracked so far before creating a fresh one for this request.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                List<Lookup> lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (lookups != null)
                {
                    return lookups;
                }
            }
            catch (OperationCanceledException) { }
            // Reached on cancellation or a null reply; RefreshExchangeRate treats null as not
            // loaded.
            return null;
        }

        private async Task UpdateFunctionalAmount()
        {
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Both currencies must be chosen. During the default pass the source setter calls
                // in before the target is set, so nothing is fetched until the target setter calls
                // again.
                if (SelectedFromCurrency != null && SelectedToCurrency != null)
                {
                    AddIsBusy();

                    // Rates for both codes are fetched in one call, effective as of today.
                    List<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryDetail> result = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string> { SelectedFromCurrency, SelectedToCurrency }, DateTime.Today, token);
                    if (result != null)
                    {
                        float? fromResult = result.Where(x => x.CurId == SelectedToCurrency).FirstOrDefault().CrhRate;
                        float? toResult = result.Where(x => x.CurId == SelectedFromCurrency).FirstOrDefault().CrhRate;

                        // Divides the target's rate by the source's rate. For example, a source
                        // rate of 1.0 and a target rate of 0.9 give 0.9, shown as "0.9  EUR". If
                        // either rate is null the quotient is null and only the currency code
                        // remains.
                        var amt = fromResult / toResult;
                        ToCurrency = amt + "  " + SelectedToCurrency;
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void NavigateInvoiceComparator()
        {
            // Kept in a field so Cleanup can release it after navigation.
            _invoiceComparatorFilter = new InvoiceComparatorFilter()
            {
                ShowAuthorisationPendingInvoiceOnly = true
            };
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(_invoiceComparatorFilter);
        }

        public override void Cleanup()
        {
            if (CurrencyList != null)
            {
                // Works on the field directly, bypassing the setter, so no change notification is
                // raised during teardown.
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_invoiceComparatorFilter != null)
            {
                _invoiceComparatorFilter.Cleanup();
                _invoiceComparatorFilter = null;
            }

            _navigateInvoiceComparatorCommand = null;
            _rateRefreshCommand = null;
            _invoicesRefreshCommand = null;

            base.Cleanup();
        }

    }
}
