namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Responsible for Fetch master details in Early Payroll Process.
    /// </summary>
    public class MasterDetailsResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>
        /// The rank identifier.
        /// </value>
        public string? RankId { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew last.
        /// </summary>
        /// <value>
        /// The name of the crew last.
        /// </value>
        public string? CrewLastName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew first.
        /// </summary>
        /// <value>
        /// The name of the crew first.
        /// </value>
        public string? CrewFirstName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew middel.
        /// </summary>
        /// <value>
        /// The name of the crew middel.
        /// </value>
        public string? CrewMiddelName { get; set; }


        #endregion
    }
}
