namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for previewing PayAllowanceDetail in the selected template.
    /// </summary>
    public class PayAllowanceDetailPreview
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the adt identifier.
        /// </summary>
        /// <value>
        /// The adt identifier.
        /// </value>
        public string AdtId { get; set; }

        /// <summary>
        /// Gets or sets the alh identifier.
        /// </summary>
        /// <value>
        /// The alh identifier.
        /// </value>
        public string AlhId { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale item.
        /// </summary>
        /// <value>
        /// The name of the pay scale item.
        /// </value>
        public string PayScaleItemName { get; set; }

        /// <summary>
        /// Gets or sets the default rank identifier.
        /// </summary>
        /// <value>
        /// The default rank identifier.
        /// </value>
        public string DefaultRankId { get; set; }

        /// <summary>
        /// Gets or sets the default rank description.
        /// </summary>
        /// <value>
        /// The default rank description.
        /// </value>
        public string DefaultRankDescription { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal? Value { get; set; }

        #endregion
    }
}
