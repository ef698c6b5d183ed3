/*
 * Loads one company's dated exchange rates from the accounts service, then converts amounts
 * between currencies or checks that rates exist for a date. GetAccCompanyRatesIfApplicable must
 * run before the other methods: it sets IsAccCompanyRateApplicable and fills AccCompanyRates, and
 * both ConvertAmountInToCurrency and CheckIfRateAvailable read that list. Until the list is filled
 * they return zero or false. Cleanup empties and releases the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Helper class for handling account-company-specific currency rates.
    /// </summary>
    public class AccCompanyCurrencyRateHelper : BaseViewModel
    {
        public string CoyId { get; private set; }
        /// <summary>
        /// Each entry holds a currency, an effective date and a rate. The base currency carries
        /// rate 1, and the other currencies' rates are divided against each other in conversions.
        /// </summary>
        public List<AccCompanyRateHistoryResponse> AccCompanyRates { get; private set; }
        public bool IsAccCompanyRateApplicable { get; private set; }

        public AccCompanyCurrencyRateHelper(string coyId)
        {
            CoyId = coyId;
            IsAccCompanyRateApplicable = false;
        }

        /// <summary>
        /// Only the company id changes here; the flag and the loaded rates stay as they were, so
        /// fetch again after calling this.
        /// </summary>
        public void setAccCompany(string coyId)
        {
            CoyId = coyId;
        }

        /// <summary>
        /// Fetches account-company-specific currency rates if applicable.
        /// Checks whether the company uses its own rates first, then fetches the rates if so.
        /// </summary>
        public async Task GetAccCompanyRatesIfApplicable(string baseCurrency, CancellationToken token)
        {
            decimal baseRate = 1;

            // The flag is reset first, so a blank company, a cancelled check or a missing record
            // leaves it false.
            IsAccCompanyRateApplicable = false;

            if (!string.IsNullOrWhiteSpace(CoyId))
            {
                List<AccCompanyApplicableRateRes> accCompanyApplicableRates=null;
                // Only cancellation is caught here; in that case the list stays null and the rates
                // are not fetched. Other exceptions reach the caller.
                try
                {
                     accCompanyApplicableRates = await VMService.DataService.AccountsServiceCoreAPI
                    .IsAccountingCompanyRateApplicable(new List<string>() { CoyId }, token)
                    .ConfigureAwait(true); ;
                }
                catch (OperationCanceledException)
                {
                }


                if (accCompanyApplicableRates != null && accCompanyApplicableRates.Any(x => x.CoyId == CoyId))
                {
                    var record = accCompanyApplicableRates.FirstOrDefault(x => x.CoyId == CoyId);
                    // A record whose flag is null counts as not applicable.
                    IsAccCompanyRateApplicable = record != null && record.IsAccCompanyRateApplicable.HasValue
                        ? record.IsAccCompanyRateApplicable.Value
                        : false;
                }

              
                if (IsAccCompanyRateApplicable)
                {
                    // If this call is cancelled, AccCompanyRates keeps whatever it held before,
                    // and the base entry is only added when that value is non-null.
                    try
                    {
                        AccCompanyRates = await VMService.DataService.AccountsServiceCoreAPI
                        .GetAccCompanyCurrencyRateDetails(new AccCompanyCurrencyRateRequest() { CoyId = CoyId }, token)
                        .ConfigureAwait(true); ;
                    }
                    catch (OperationCanceledException)
                    { 
                    }
                
                    if (AccCompanyRates != null)
                    {
                        // The base entry is dated DateTime.MinValue so it qualifies for every
                        // conversion date. A later-dated base entry from the service still wins,
                        // because lookups take the newest qualifying date.
                        AccCompanyRates.Add(new AccCompanyRateHistoryResponse()
                        {
                            Currency = baseCurrency,
                            EffectiveDate = DateTime.MinValue,
                            ExchangeRate = baseRate
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The result is amount × toRate / fromRate. For example, 100 from a currency at 0.9 to one
        /// at 0.8 gives 88.888…, or 88.89 at two places. It returns 0 when the amount is null, no
        /// rates are loaded, or either rate is missing, because a missing rate keeps its initial
        /// value of 0.
        /// </summary>
        public decimal ConvertAmountInToCurrency(string fromCurrency, string toCurrency, DateTime conversionDate, decimal? fromCurrAmount, int? decimalpoint)
        {
            decimal? ToCurrencyRate = 0, FromCurrencyRate = 0;
            decimal returnAmount = 0;
            if (fromCurrAmount.HasValue && (AccCompanyRates != null && AccCompanyRates.Any()))
            {
                // Among the currency's rates effective on or before the conversion date, the
                // newest one is picked.
                if (AccCompanyRates.Any(x => x.Currency == fromCurrency && x.EffectiveDate <= conversionDate))
                {
                    FromCurrencyRate = AccCompanyRates.Where(x => x.Currency == fromCurrency && x.EffectiveDate <= conversionDate)
                        .OrderByDescending(y => y.EffectiveDate)
                        .Select(z => z.ExchangeRate)
                        .FirstOrDefault()
                        ;
                }
                if (AccCompanyRates.Any(x => x.Currency == toCurrency && x.EffectiveDate <= conversionDate))
                {
                    ToCurrencyRate = AccCompanyRates.Where(x => x.Currency == toCurrency && x.EffectiveDate <= conversionDate)
                        .OrderByDescending(y => y.EffectiveDate)
                        .Select(z => z.ExchangeRate)
                        .FirstOrDefault()
                        ;
                }
                // Checking that the from-rate is positive prevents a division by zero when that
                // rate is missing or stored as 0.
                if (ToCurrencyRate.HasValue && FromCurrencyRate.HasValue && FromCurrencyRate.Value > 0)
                {
                    //reactangular rule to interchange the rate from and to base and find the required rate
                    returnAmount = fromCurrAmount.Value * (ToCurrencyRate.Value / FromCurrencyRate.Value);
                }
                if (decimalpoint.HasValue)
                {
                    // Math.Round without a mode uses banker's rounding, so 2.345 at two places
                    // becomes 2.34.
                    returnAmount = Math.Round(returnAmount, decimalpoint.Value);
                }
            }
            return returnAmount;
        }

        /// <summary>
        /// This uses the same newest-on-or-before lookup as the conversion, but starts from null.
        /// It is true only when both currencies have a rate effective by the date, and false when
        /// no rates are loaded.
        /// </summary>
        public bool CheckIfRateAvailable(string fromCurrency, string toCurrency, DateTime conversionDate)
        {
            decimal? toCurrencyRate = null, fromCurrencyRate = null;
            if (AccCompanyRates != null && AccCompanyRates.Any())
            {
                if (AccCompanyRates.Any(x => x.Currency == fromCurrency && x.EffectiveDate <= conversionDate))
                {
                    fromCurrencyRate = AccCompanyRates.Where(x => x.Currency == fromCurrency && x.EffectiveDate <= conversionDate)
                        .OrderByDescending(y => y.EffectiveDate)
                        .Select(z => z.ExchangeRate)
                        .FirstOrDefault()
                        ;
                }
                if (AccCompanyRates.Any(x => x.Currency == toCurrency && x.EffectiveDate <= conversionDate))
                {
                    toCurrencyRate = AccCompanyRates.Where(x => x.Currency == toCurrency && x.EffectiveDate <= conversionDate)
                        .OrderByDescending(y => y.EffectiveDate)
                        .Select(z => z.ExchangeRate)
                        .FirstOrDefault()
                        ;
                }
            }
            return (fromCurrencyRate.HasValue && toCurrencyRate.HasValue);
        }

        public override void Cleanup()
        {
            if (AccCompanyRates != null)
            {
                // The list is cleared before the reference is dropped, which also empties it for
                // any other holder of that list.
                AccCompanyRates.Clear();
                AccCompanyRates = null;
            }
            base.Cleanup();
        }
    }
}
