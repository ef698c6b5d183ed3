/*
 * Holds one user against a vessel responsibility: responsibility name and value, user id, contact
 * strings, role fields and an optional validity window.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselResponsibilityUserDetail
    {
        public string VesselManagementId { get; set; }
        public string ResponsiblityName { get; set; }
        public string ResponsiblityValue { get; set; }
        public string UserId { get; set; }
        public string Location { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Both bounds are nullable, and nothing checks that ValidFromDate comes before
        /// ValidToDate.
        /// </summary>
        public DateTime? ValidFromDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        public string RoleIdentifier { get; set; }

        public string UserPrimaryRoleName { get; set; }
    }

}
