using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request model for saving payscale rank equivalent mapping details
    /// </summary>
    public class SavePayscaleRankEquivalentDetailsRequest
    {
        /// <summary>
        /// Gets or sets the pha identifier.
        /// </summary>
        /// <value>
        /// The pha identifier.
        /// </value>
        public string PhaId { get; set; }
        /// <summary>
        /// Gets or sets the payscale rank identifier.
        /// </summary>
        /// <value>
        /// The payscale rank identifier.
        /// </value>
        public string PayscaleRankId { get; set; }
        /// <summary>
        /// Gets or sets the equivalent rank ids.
        /// </summary>
        /// <value>
        /// The equivalent rank ids.
        /// </value>
        public List<string> EquivalentRankIds { get; set; }
    }
}
