namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for PSN inforamtion and PPE value for extra crew
    /// </summary>
    public class ExtraCrewStaticInputDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the PSNId.
        /// </summary>
        /// <value>
        /// The PSNId.
        /// </value>
        public string PSNId { get; set; }

        /// <summary>
        /// Gets or sets the name of the payscale.
        /// </summary>
        /// <value>
        /// The name of the payscale.
        /// </value>
        public string Psn_Name { get; set; }

        /// <summary>
        /// Gets or sets the PECId.
        /// </summary>
        /// <value>
        /// The PECId.
        /// </value>
        public string PECId { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal? PPEValue { get; set; }

        #endregion
    }
}
