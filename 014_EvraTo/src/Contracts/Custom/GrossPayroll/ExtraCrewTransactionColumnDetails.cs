namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// column details of an extra crew transaction
    /// </summary>
    public class ExtraCrewTransactionColumnDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the header identifier.
        /// </summary>
        /// <value>
        /// The header identifier.
        /// </value>
        public string HeaderId { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PecId { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public string Comments { get; set; }

        #endregion
    }
}
