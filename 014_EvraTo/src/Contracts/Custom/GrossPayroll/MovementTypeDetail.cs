namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching movement type detail
    /// </summary>
    public class MovementTypeDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the movement type identifier.
        /// </summary>
        /// <value>
        /// The movement type identifier.
        /// </value>
        public string MovementTypeId { get; set; }

        /// <summary>
        /// Gets or sets the movement type description.
        /// </summary>
        /// <value>
        /// The movement type description.
        /// </value>
        public string MovementTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive { get; set; }

        #endregion
    }
}
