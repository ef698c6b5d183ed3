namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model for fetching ManualAdjustmentResponse
    /// </summary>
    public class ManualAdjustmentResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pay scale attribute.
        /// </summary>
        /// <value>
        /// The pay scale attribute.
        /// </value>
        public int PsnPayAttribute { get; set; }

        /// <summary>
        /// Gets or sets the pay scale item identifier.
        /// </summary>
        /// <value>
        /// The pay scale item identifier.
        /// </value>
        public string PayScaleItemId { get; set; }

        /// <summary>
        /// Gets or sets the type of the pay scale item.
        /// </summary>
        /// <value>
        /// The type of the pay scale item.
        /// </value>
        public string PayScaleItemType { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale item.
        /// </summary>
        /// <value>
        /// The name of the pay scale item.
        /// </value>
        public string PayScaleItemName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deduction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deduction; otherwise, <c>false</c>.
        /// </value>
        public bool? IsDeduction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is multi trans allowed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is multi trans allowed; otherwise, <c>false</c>.
        /// </value>
        public bool? IsMultiTransAllowed { get; set; }
        /// <summary>
        /// Gets or sets the name of the pay scale item accounting.
        /// </summary>
        /// <value>
        /// The name of the pay scale item accounting.
        /// </value>
        public string PayScaleItemAccountingName { get; set; }

        #endregion
    }
}
