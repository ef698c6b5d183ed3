/*
 * Links a company (CmpId, Company) to a vessel office type (VotId) under a welneren record. It
 * carries validity dates, a primary marker, a deleted flag and audit fields, and nests its
 * management detail and office type.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselOfficeServiceEntityDetails
    {
        public string CmpId { get; set; }
        public string RoleIdentifier { get; set; }

        public string WelnerenId { get; set; }

        public bool? VosDeleted { get; set; }

        public string VosId { get; set; }

        /// <summary>
        /// The primary marker is a nullable int, not a bool.
        /// </summary>
        public int? VosPrimary { get; set; }

        public string VosUpdatedBy { get; set; }

        public DateTime VosUpdatedOn { get; set; }

        public DateTime? VosValidFrom { get; set; }

        public DateTime? VosValidTo { get; set; }

        public string VotId { get; set; }

        public VesselManagementDetailEntityDetails? VesselManagementDetail { get; set; }

        public VesselOfficeTypeEntityDetails? VesselOfficeType { get; set; }

        public CompanyEntityDetails Company { get; set; } = null!;
    }
}
