using System;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class FindingActionReopenDetailResponse.
    /// </summary>
    public class FindingActionReopenDetailResponse
    {
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }
        /// <summary>
        /// Gets or sets the user role.
        /// </summary>
        /// <value>The user role.</value>
        public string UserRole { get; set; }
        /// <summary>
        /// Gets or sets the reopened date.
        /// </summary>
        /// <value>The reopened date.</value>
        public DateTime? ReopenedDate { get; set; }
        /// <summary>
        /// Gets or sets the reopened reason.
        /// </summary>
        /// <value>The reopened reason.</value>
        public string ReopenedReason { get; set; }
    }
}
