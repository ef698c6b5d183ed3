/*
 * Names the source and target currencies whose budget exchange rate is wanted.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetCurrencyExchangeRateRequest
    {
        public string FromCurrency { get; set; }

        public string ToCurrency { get; set; }
    }
}
