namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// request to get input details for extra crew
    /// </summary>
    public class ExtraCrewInputDetailRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PecId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether cancelled records are required.
        /// </summary>
        /// <value>
        ///   <c>true</c> if cancelled records are required; otherwise, <c>false</c>.
        /// </value>
        public bool IsCancelRecordRequired { get; set; }

        #endregion
    }
}
