using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching crew transaction
    /// </summary>
    public class CrewTransactionRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        #endregion
    }
}
