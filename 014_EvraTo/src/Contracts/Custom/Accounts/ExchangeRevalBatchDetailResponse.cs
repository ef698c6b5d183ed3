namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Represent the entity model for the Exchange Reval Batch Detail Response
    /// </summary>
    public class ExchangeRevalBatchDetailResponse
    {
        /// <summary>
        /// Gets or sets the Coy Id
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the AccCompanyName
        /// </summary>
        public string AccCompanyName { get; set; }

        /// <summary>
        /// Gets or sets the StatusId
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }
    }
}
