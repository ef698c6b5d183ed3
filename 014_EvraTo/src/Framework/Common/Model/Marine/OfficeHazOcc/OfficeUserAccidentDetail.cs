/*
 * Accident record for one person on a report, combining personal details, injury fields and the
 * dates around the occurrence.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeUserAccidentDetail
    {
        public string VesselId { get; set; }
        public string ImrId { get; set; }
        /// <summary>
        /// ImrId, IdaId, IdpId and MedicalManagerId are independent string ids; nothing here checks
        /// that they match other records.
        /// </summary>
        public string IdaId { get; set; }
        public string MedicalManagerId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string RoleId { get; set; }
        public string RoleDescription { get; set; }
        /// <summary>
        /// All dates are nullable and stay null unless set.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public string MaritalStatus { get; set; }
        public string Gender { get; set; }
        public string Address { get; set; }
        public string InjuryTypeId { get; set; }
        public string BodyAreaAffected { get; set; }
        public string CompressionBoardCode { get; set; }
        public DateTime? EngagementDate { get; set; }
        public DateTime? ReportedDate { get; set; }
        public DateTime? OccurenceDate { get; set; }
        public string ClassificationId { get; set; }
        public string ParentReportId { get; set; }
        public string IdpId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is false rather than null.
        /// </summary>
        public bool NotInOfficeUserList { get; set; }
    }
}
