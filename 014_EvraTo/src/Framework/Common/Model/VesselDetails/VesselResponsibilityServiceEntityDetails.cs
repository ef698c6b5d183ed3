/*
 * Links a user (UsrId, UserDetail) to a vessel responsibility type (VrtId) under a welneren
 * record. It carries validity dates, key-contact and deleted flags, and audit fields, and nests
 * its management detail and type.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselResponsibilityServiceEntityDetails
    {
        public string RoleIdentifier { get; set; }

        public string UsrId { get; set; }

        public string WelnerenId { get; set; }

        public bool? VrsDeleted { get; set; }

        public string VrsId { get; set; }

        public bool? VrsKeyContact { get; set; }

        public string VrsUpdatedBy { get; set; }

        public DateTime VrsUpdatedOn { get; set; }

        public DateTime? VrsValidFrom { get; set; }

        public DateTime? VrsValidTo { get; set; }

        public string? VrtId { get; set; }

        public VesselManagementDetailEntityDetails? VesselManagementDetail { get; set; }

        public VesselResponsibilityTypeEntityDetails? VesselResponsibilityType { get; set; }

        /// <summary>
        /// Marked null-forgiving, but the value stays null until assigned.
        /// </summary>
        public UserDetailEntityDetails UserDetail { get; set; } = null!;
    }
}
