namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Represent the entity model to fetch the Exchange Revaluation Alternate Rate
    /// </summary>
    public class ExchangeRevalAlternateRateRequest
    {
        /// <summary>
        /// Gets or sets the Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the Rate
        /// </summary>
        public decimal Rate { get; set; }
    }
}
