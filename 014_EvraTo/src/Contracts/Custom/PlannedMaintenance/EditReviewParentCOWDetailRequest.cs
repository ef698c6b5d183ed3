using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind request from UI
    /// </summary>
    public class EditReviewParentCOWDetailRequest
    {
        /// <summary>
        /// To bind VesId
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// To bind PpwIds
        /// </summary>
        public List<string> PpwIds { get; set; }
    }
}
