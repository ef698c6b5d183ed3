using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Request object for a crew training matrix compliance change log.
    /// </summary>
    public class CrewTrainingMatrixComplianceDetailsChangeLogRequest
    {
        /// <summary>
        /// Gets or sets the match types ids.
        /// </summary>
        public List<string> FkMatchTypeIds { get; set; }

        /// <summary>
        /// Gets or sets the match ids.
        /// </summary>
        public List<string> FkMatchIds { get; set; }

        /// <summary>
        /// Gets or sets the event types ids.
        /// </summary>
        public List<string> EventTypeIds { get; set; }
    }
}
