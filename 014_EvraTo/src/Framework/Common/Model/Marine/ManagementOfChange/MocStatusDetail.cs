using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MocStatusDetail.
    /// </summary>
    public class MocStatusDetail
    {
        /// <summary>
        /// Gets or sets the status description.
        /// </summary>
        /// <value>The status description.</value>
        public string StatusDescription { get; set; }
        /// <summary>
        /// Gets or sets the moc status.
        /// </summary>
        /// <value>The moc status.</value>
        public MOCStatus MOCStatus { get; set; }
        /// <summary>
        /// Gets or sets the display name of the user.
        /// </summary>
        /// <value>The display name of the user.</value>
        public string UserDisplayName { get; set; }
        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        /// <value>The role.</value>
        public string Role { get; set; }
        /// <summary>
        /// Gets or sets the updated date.
        /// </summary>
        /// <value>The updated date.</value>
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is moc escalated.
        /// </summary>
        /// <value><c>true</c> if this instance is moc escalated; otherwise, <c>false</c>.</value>
        public bool IsMocEscalated { get; set; }
        /// <summary>
        /// Gets or sets the mel identifier.
        /// </summary>
        /// <value>The mel identifier.</value>
        public string MelId { get; set; }
        /// <summary>
        /// Gets or sets the moa identifier.
        /// </summary>
        /// <value>The moa identifier.</value>
        public string MoaId { get; set; }
        /// <summary>
        /// Gets or sets the mae identifier.
        /// </summary>
        /// <value>The mae identifier.</value>
        public string MaeId { get; set; }
        /// <summary>
        /// Gets or sets the Moc identifier.
        /// </summary>
        /// <value>The Moc identifier.</value>
        public string ModId { get; set; }
        /// <summary>
        /// Gets or sets the role identifier.
        /// </summary>
        /// <value>The role identifier.</value>
        public string RoleId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is completed.
        /// </summary>
        /// <value><c>true</c> if this instance is completed; otherwise, <c>false</c>.</value>
        public bool IsCompleted { get; set; }
    }
}
