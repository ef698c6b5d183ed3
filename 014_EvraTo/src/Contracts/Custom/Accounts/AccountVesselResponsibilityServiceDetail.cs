/*
 * Records one user's responsibility-service entry on a vessel management record. It carries the
 * same WelnerenId key as AccountVesselManagementDetail, whose VesselResponsibilityServices
 * collection holds items of this type.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountVesselResponsibilityServiceDetail
    {

        public string UsrId { get; set; }

        public string WelnerenId { get; set; }

        public string VrsId { get; set; }


        public string VrtId { get; set; }

        public string VrsUpdatedBy { get; set; }

        /// <summary>
        /// This date is not nullable, so it reads DateTime.MinValue until set, unlike the nullable
        /// validity dates below.
        /// </summary>
        public DateTime VrsUpdatedOn { get; set; }

        public AccountVesselResponsibilityTypeDetail VesselResponsibilityType { get; set; }

        public UserDetail UserDetail { get; set; }
        public bool? VrsDeleted { get; set; }

        public bool? VrsKeyContact { get; set; }
        public DateTime? VsrValidFrom { get; set; }
        public DateTime? VsrValidTo { get; set; }

    }
}
