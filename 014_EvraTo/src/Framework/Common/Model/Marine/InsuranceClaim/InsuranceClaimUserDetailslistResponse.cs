/*
 * Describes one person attached to a damage report, keyed by DamageReportUserId and linked by
 * DamageReportId, VesselId and ClaimId. AttributeType and Attribute label the entry, and the name,
 * role, company and contact fields describe the person.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public class InsuranceClaimUserDetailslistResponse
    {

        public string DamageReportUserId { get; set; }
        public string DamageReportId { get; set; }
        public string VesselId { get; set; }
        public string ClaimId { get; set; }
        public string AttributeType { get; set; }
        public string Attribute { get; set; }
        public string UserId { get; set; }
        public string UserRoleIdentifier { get; set; }
        public string UserName { get; set; }
        public string UserDisplayName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Nullable, so it stays null when no date is recorded.
        /// </summary>
        public DateTime? Date { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string ContactDetails { get; set; }
        public bool IsDeleted { get; set; }
    }
}
