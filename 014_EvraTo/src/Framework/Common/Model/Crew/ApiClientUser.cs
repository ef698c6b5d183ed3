using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ApiClientUser
    {
        public string UserId { get; set; }

        /// <summary>
        /// Lockout is described by LockOutEnabled, LockoutEndDate (null when unset) and
        /// AccessFailedCount together.
        /// </summary>
        public DateTime? LockoutEndDate { get; set; }

        public bool LockOutEnabled { get; set; }

        public string LinkId { get; set; }

        /// <summary>
        /// LinkIdType is sent as a raw integer, so its values must match those expected by the
        /// receiving side.
        /// </summary>
        public int LinkIdType { get; set; }

        public int AccessFailedCount { get; set; }

        public string AccountId { get; set; }

        public string Email { get; set; }

        public bool EmailConfirmed { get; set; }

        public bool EmailIsUserId { get; set; }

        public bool IsActive { get; set; }

        public bool IsDeregistered { get; set; }

        public DateTime? LastLoginDate { get; set; }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>The phone number.</value>
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [phone number confirmed].
        /// </summary>
        /// <value><c>true</c> if [phone number confirmed]; otherwise, <c>false</c>.</value>
        public bool PhoneNumberConfirmed { get; set; }
    }
}
