namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for generating bank file
    /// </summary>
    public class GenerateBankFileRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the ABT identifier.
        /// </summary>
        /// <value>
        /// The ABT identifier.
        /// </value>
        public string AbtId { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the center identifier.
        /// </summary>
        /// <value>
        /// The center identifier.
        /// </value>
        public string CenterId { get; set; }

        /// <summary>
        /// Gets or sets the name of the center.
        /// </summary>
        /// <value>
        /// The name of the center.
        /// </value>
        public string CenterName { get; set; }

        /// <summary>
        /// Gets or sets the PLP identifiers.
        /// </summary>
        /// <value>
        /// The PLP identifiers.
        /// </value>
        public string PlpIds { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the co identifier.
        /// </summary>
        /// <value>
        /// The co identifier.
        /// </value>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the client currency.
        /// </summary>
        /// <value>
        /// The client currency.
        /// </value>
        public string ClientCurrency { get; set; }

        #endregion
    }
}
