/*
 * Carries one report record, keyed by ImrId, together with a person's details, as a flat set of
 * settable properties with no logic of its own. Values are read and written directly, and nothing
 * is validated or defaulted beyond the language defaults.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccDetail
    {
        public string ClassificationId { get; set; }
        public string Comments { get; set; }
        public string Description { get; set; }
        public string ImrId { get; set; }
        /// <summary>
        /// IncidentDate, ReportDate and UpdatedDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime IncidentDate { get; set; }
        public DateTime ReportDate { get; set; }
        public string ReportTypeId { get; set; }
        public string SeverityId { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        public bool? WorkRelated { get; set; }
        /// <summary>
        /// Neither list is initialised here; both stay null until assigned, so check them before
        /// iterating.
        /// </summary>
        public List<string> ChildHazoccReportIds { get; set; }
        public List<string> VrzIds { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RoleId { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string UserId { get; set; }
        public string Nationality { get; set; }
        public string MaritalStatus { get; set; }
        public string Gender { get; set; }
        public string Address { get; set; }
        public string RoleName { get; set; }
    }
}
