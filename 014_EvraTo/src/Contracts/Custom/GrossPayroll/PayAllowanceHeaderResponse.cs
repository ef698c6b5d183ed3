namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for PayAllowanceHeader adding response
    /// </summary>
    public class PayAllowanceHeaderResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is save successful.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is save successful; otherwise, <c>false</c>.
        /// </value>
        public bool IsSaveSuccesful { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }
        /// <summary>
        /// Gets or sets the allowance header identifier.
        /// </summary>
        /// <value>
        /// The allowance header identifier.
        /// </value>
        public string AllowanceHeaderId { get; set; }

        #endregion
    }
}
