namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represent the entity model to fetch the Exchange Revaluation Request
    /// </summary>
    public class ExchangeRevalRequest
    {
        /// <summary>
        /// Gets or sets the CoyIds
        /// </summary>
        public List<string> CoyIds { get; set; }

        /// <summary>
        /// Gets or sets the RevalDate
        /// </summary>
        public DateTime RevalDate { get; set; }

        /// <summary>
        /// Gets or sets the IsCommit
        /// </summary>
        public bool IsCommit { get; set; }

        /// <summary>
        /// Gets or sets the CoyType
        /// </summary>
        public string CoyType { get; set; }

        /// <summary>
        /// Gets or sets the CanReRun
        /// </summary>
        public bool CanReRun { get; set; }

        /// <summary>
        /// Gets or sets the AlternateRates
        /// </summary>
        public List<ExchangeRevalAlternateRateRequest> AlternateRates { get; set; }

        /// <summary>
        /// Gets or sets the IsForMimeviaVessel
        /// </summary>
        public bool IsForMimeviaVessel { get; set; }
    }
}
