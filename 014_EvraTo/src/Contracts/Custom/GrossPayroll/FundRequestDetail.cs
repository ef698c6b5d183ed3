using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching pay fund request details
    /// </summary>
    public class FundRequestDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>
        /// The name of the client.
        /// </value>
        public string ClientName { get; set; }

        /// <summary>
        /// Gets or sets the allotments details.
        /// </summary>
        /// <value>
        /// The allotments details.
        /// </value>
        public List<FundRequestAllotmentDetails> AllotmentsDetails { get; set; }

        #endregion
    }
}
