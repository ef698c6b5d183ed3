namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// list of extra crew trans
    /// </summary>
    public class ExtraCrewPayscaleTransDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the payscale item identifier.
        /// </summary>
        /// <value>
        /// The payscale item identifier.
        /// </value>
        public string PayScaleItemId { get; set; }

        /// <summary>
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PecId { get; set; }

        /// <summary>
        /// Gets or sets the name of the payscale item.
        /// </summary>
        /// <value>
        /// The name of the payscale item.
        /// </value>
        public string PayScaleItemName { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the attribute value.
        /// </summary>
        /// <value>
        /// The attribute value.
        /// </value>
        public int AttributeValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is required for letter.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is required for letter; otherwise, <c>false</c>.
        /// </value>
        public bool IsRequiredForLetter { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets the PPH identifier.
        /// </summary>
        /// <value>
        /// The PPH identifier.
        /// </value>
        public string PPHId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        #endregion
    }
}
