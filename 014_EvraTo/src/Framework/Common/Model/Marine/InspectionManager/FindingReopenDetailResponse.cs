using System;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class FindingReopenDetailResponse.
    /// </summary>
    public class FindingReopenDetailResponse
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
        /// Gets or sets the reopend date.
        /// </summary>
        /// <value>The reopend date.</value>
        public DateTime? ReopendDate { get; set; }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        public string Reason { get; set; }
    }
}
