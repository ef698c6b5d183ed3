namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for PayAllowanceDetail
    /// </summary>
    public class PayAllowanceTemplateDetail
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the allowance detail identifier.
        /// </summary>
        /// <value>
        /// The allowance detail identifier.
        /// </value>
        public string AllowanceDetailId { get; set; }

        /// <summary>
        /// Gets or sets the allowance header identifier.
        /// </summary>
        /// <value>
        /// The allowance header identifier.
        /// </value>
        public string AllowanceHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal? Value { get; set; }

        /// <summary>
        /// Gets or sets the default rank identifier.
        /// </summary>
        /// <value>
        /// The default rank identifier.
        /// </value>
        public string DefaultRankId { get; set; }

        /// <summary>
        /// Gets or sets the default rank decription.
        /// </summary>
        /// <value>
        /// The default rank decription.
        /// </value>
        public string DefaultRankDecription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PayAllowanceTemplateDetail"/> is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes { get; set; }

        #endregion
    }
}
