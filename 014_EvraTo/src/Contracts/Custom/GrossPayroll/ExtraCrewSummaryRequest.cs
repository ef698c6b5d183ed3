using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// request to get summary for extra crew
    /// </summary>
    public class ExtraCrewSummaryRequest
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
        /// Gets or sets the pec ids.
        /// </summary>
        /// <value>
        /// The pec ids.
        /// </value>
        public List<string> PecIds { get; set; }

        #endregion
    }
}
