/*
 * One responsibility service under a vessel management, with the responsible user, type,
 * department, order and validity dates, plus a list of payroll email features.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManagementResponsibilityService
    {
        public string ResponsibilityServiceId { get; set; }

        public string VesselManagementId { get; set; }

        public string ResponsibilityTypeId { get; set; }

        public string ResponsibilityType { get; set; }

        public string DepartmentId { get; set; }

        public Nullable<int> Sequence { get; set; }

        /// <summary>
        /// A reference type, so it may be null when no user is attached.
        /// </summary>
        public UserSearchResponse ResponsibleUser { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsKeyContact { get; set; }
        public DateTime? ValidFromDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        /// <summary>
        /// Starts null when not supplied.
        /// </summary>
        public List<VesselResponsibilityEmailFeature> PayrollEmailFeatures { get; set; }

        public List<string> MinDateValidateFrom { get; set; }
        public List<string> MaxDateValidateTo { get; set; }
        public string ResponsibilityFullName { get; set; }
        /// <summary>
        /// Plain bool, false unless set.
        /// </summary>
        public bool IsIncludeAsCrewAppraiser { get; set; }
    }
}
