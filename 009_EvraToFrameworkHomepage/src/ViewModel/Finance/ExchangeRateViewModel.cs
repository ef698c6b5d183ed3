using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Finance
{
    /// <summary>
    /// Represents the view model for the exchange rate viewer
    /// </summary>
    public class ExchangeRateViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Stays null until the first lookup call returns a non-null list. Refresh reads this null
        /// to decide whether it needs to fetch the list.
        /// </summary>
        private List<Lookup> _currencyList;
        /// <summary>
        /// Gets or sets currency collection
        /// </summary>
        /// <value>The currency collection.</value>
        public List<Lookup> CurrencyList
        {
            get { return this._currencyList; }
            set { this.Set(() => CurrencyList, ref _currencyList, value); }
        }

        private bool _isVisible;
        /// <summary>
        /// Gets or sets the is visible.
        /// </summary>
        /// <value>The is visible.</value>
        public bool IsVisible
        {
            get { return this._isVisible; }
            set { this.Set(() => IsVisible, ref _isVisible, value); }
        }

        private string _fromCurrency;
        /// <summary>
        /// Gets or sets from currency.
        /// </summary>
        /// <value>From currency.</value>
        public string FromCurrency
        {
            get { return this._fromCurrency; }
            set { this.Set(() => FromCurrency, ref _fromCurrency, value); }
        }

        private string _toCurrency;
        /// <summary>
        /// Gets or sets to currency.
        /// </summary>
        /// <value>To currency.</value>
        public string ToCurrency
        {
            get { return this._toCurrency; }
            set { this.Set(() => ToCurrency, ref _toCurrency, value); }
        }

        /// <summary>
        /// Gets or sets the selected from currency.
        /// </summary>
        /// <value>The selected from currency.</value>
        private string _selectedFromCurrency;
        public string SelectedFromCurrency
        {
            get { return this._selectedFromCurrency; }
            set
            {
                // A null value is not stored. It hides the result and keeps the previous
                // selection, so UpdateFunctionalAmount still sees the old currency.
                if (value != null)
                {
                    this.Set(() => SelectedFromCurrency, ref _selectedFromCurrency, value);
                    this.IsVisible = true;
                    // This throws if the selected identifier is not in CurrencyList, because
                    // FirstOrDefault returns null. For "USD" the label is built as "1 " +
                    // description + " equals".
                    FromCurrency = "1 " + CurrencyList.Where(x => x.Identifier == this.SelectedFromCurrency).FirstOrDefault().Description + " equals";
                    // The returned task is not awaited. The setter returns before the rate
                    // arrives, and exceptions other than cancellation are not observed here.
                    this.UpdateFunctionalAmount();
                }
                else
                {
                    this.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected to currency.
        /// </summary>
        /// <value>The selected to currency.</value>
        private string _selectedToCurrency;
        public string SelectedToCurrency
        {
            get { return this._selectedToCurrency; }
            set
            {
                if (value != null)
                {
                    // A null value is ignored completely here, and IsVisible is left as it was.
                    this.Set(() => SelectedToCurrency, ref _selectedToCurrency, value);
                    this.UpdateFunctionalAmount();
                }
            }
        }
        /// <summary>
        /// Initialises a new instance of the <see cref="ExchangeRateViewModel" /> class.
        /// </summary>
        public ExchangeRateViewModel()
            : base("D8A8C4C2-3633-49C9-B950-43230A0E2C6F", "Exchange Rate")
        {
            // The widget stays hidden until the currency defaults are applied. Task.WhenAll does
            // not wait, so the refresh runs in the background.
            this.IsVisible = false;
            Task.WhenAll(this.Refresh());
        }

        /// <summary>
        /// Refreshes widget details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected async override Task Refresh(CancellationToken token)
        {
            if (this.CurrencyList == null)
            {
                // The list is fetched only once, and later refreshes reuse it. If the fetch fails
                // or is cancelled the list stays null, and the next refresh tries again.
                this.CurrencyList = await this.GetCurrencies();
            }

            if (this.CurrencyList != null)
            {
                //To register USD currency by default for From Currency
                this.SelectedFromCurrency = this.CurrencyList.Where(x => x.Identifier == "USD").FirstOrDefault().Identifier.ToString();
                this.RaisePropertyChanged(() => this.SelectedFromCurrency);
                //To register EUR currency by default for To Currency
                this.SelectedToCurrency = this.CurrencyList.Where(x => x.Identifier == "EUR").FirstOrDefault().Identifier.ToString();
                this.RaisePropertyChanged(() => this.SelectedToCurrency);
            }
        }

        /// <summary>
        /// Gets the currencies, call by on refresh.
        /// </summary>
        public async Task<List<Lookup>> GetCurrencies()
        {
            try
            {
                // Any token created earlier is released before a new one is made, so an older
                // pending request cannot finish after this one.
                this.ReleaseCurrentCancelationToken();

                CancellationToken token = this.CreateCurrentCancelationToken();

                List<Lookup> lookups = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (lookups != null)
                {
                    return lookups;
                }
            }
            catch (OperationCanceledException)
            {

            }
            // Cancellation and a null service result both end here with null, and the caller
            // treats null as "not loaded yet".
            return null;
        }


        /// <summary>
        /// Gets the effective currency conversion rate from service and updates the converted amount.
        /// </summary>
        private async Task UpdateFunctionalAmount()
        {
            // A new token is made for each call, but the previous one is not released here, so two
            // quick selections can both complete.
            CancellationToken token = this.CreateCurrentCancelationToken();

            try
            {
                if (this.SelectedFromCurrency != null && this.SelectedToCurrency != null)
                {
                    // Every AddIsBusy is matched by RemoveIsBusy in finally. RemoveIsBusy also
                    // runs when either currency is null, even though no busy count was added in
                    // that case.
                    this.AddIsBusy();

                    List<string> currencies = new List<string>() { this.SelectedFromCurrency, this.SelectedToCurrency };

                    List<CurrencyHistoryDetail> result = await this.VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencies, System.DateTime.Today, token);

                    if (result != null)
                    {
                        // The service must return a row for each of the two currencies, or
                        // FirstOrDefault gives null and this line throws.
                        float? ToCurrencyRate = result.Where(x => x.CurId == this.SelectedToCurrency).FirstOrDefault().CrhRate;
                        float? FromCurrencyRate = result.Where(x => x.CurId == this.SelectedFromCurrency).FirstOrDefault().CrhRate;
                        // Both rates are relative to a common base, so the to-currency rate is
                        // divided by the from-currency rate. For example, 0.9 / 1.0 gives 0.9 EUR
                        // per USD. A null rate produces an empty value.
                        ToCurrencyRate = ToCurrencyRate / FromCurrencyRate;

                        ToCurrency = ToCurrencyRate.ToString() + "  " + this.SelectedToCurrency;
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Clears the currency list.
        /// </summary>
        public override void Cleanup()
        {
            if (this.CurrencyList != null)
            {
                // The list is cleared before the reference is dropped, so any view still bound to
                // it ends up with no items.
                this._currencyList.Clear();
                this._currencyList = null;
            }
            base.Cleanup();
        }
    }
}
