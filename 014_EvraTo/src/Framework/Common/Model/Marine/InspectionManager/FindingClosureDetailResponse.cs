using System;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class FindingClosureDetailResponse.
    /// </summary>
    public class FindingClosureDetailResponse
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
        /// Gets or sets the closure date.
        /// </summary>
        /// <value>The closure date.</value>
        public DateTime? ClosureDate { get; set; }
        /// <summary>
        /// Gets or sets the closure comments.
        /// </summary>
        /// <value>The closure comments.</value>
        public string ClosureComments { get; set; }
    }
}
