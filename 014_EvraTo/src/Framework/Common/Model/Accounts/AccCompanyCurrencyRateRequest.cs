namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;


    /// <summary>
    /// AccCompanyCurrencyRateRequest class.
    /// </summary>
    public class AccCompanyCurrencyRateRequest
    {
        /// <summary>
        /// Gets or sets CompanyIdentifier.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets CurrencyIds.
        /// </summary>
        public List<string> CurrencyIds { get; set; }
    }
}
