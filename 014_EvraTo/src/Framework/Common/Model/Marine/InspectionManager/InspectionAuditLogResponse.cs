using System;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class InspectionAuditLogResponse.
    /// </summary>
    public class InspectionAuditLogResponse
    {
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        public string Action { get; set; }
        /// <summary>
        /// Gets or sets the name of the event type.
        /// </summary>
        /// <value>The name of the event type.</value>
        public string EventTypeName { get; set; }
        /// <summary>
        /// Gets or sets the role identifier.
        /// </summary>
        /// <value>The role identifier.</value>
        public string RoleId { get; set; }
        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        /// <value>The updated by.</value>
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Gets or sets the updated on.
        /// </summary>
        /// <value>The updated on.</value>
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Gets or sets the updated on UTC.
        /// </summary>
        /// <value>The updated on UTC.</value>
        public DateTime? UpdatedOnUtc { get; set; }
        /// <summary>
        /// Gets or sets the display name of the user.
        /// </summary>
        /// <value>The display name of the user.</value>
        public string UserDisplayName { get; set; }
        /// <summary>
        /// Gets or sets the vae identifier.
        /// </summary>
        /// <value>The vae identifier.</value>
        public string VaeId { get; set; }
        /// <summary>
        /// Gets or sets the val identifier.
        /// </summary>
        /// <value>The val identifier.</value>
        public string ValId { get; set; }
        /// <summary>
        /// Gets or sets the user role.
        /// </summary>
        /// <value>The user role.</value>
        public string UserRole { get; set; }
    }
}
