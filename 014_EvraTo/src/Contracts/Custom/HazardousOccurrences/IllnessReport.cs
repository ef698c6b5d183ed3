/*
 * Plain class, without data-contract attributes, carrying one illness report: vessel, report type,
 * classification, injury type, body area, rank and severity ids, plus the person's identity,
 * personal details, dates, description and title.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IllnessReport
    {
        public string ImrId { get; set; }
        public string VesselId { get; set; }
        public string ReportTypeId { get; set; }
        public string ClassificationId { get; set; }
        public string InjuryTypeId { get; set; }
        public string BodyAreaAffectedId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool NotInCrewList { get; set; }
        /// <summary>
        /// ReportDate, DateOfBirth and IllnessDateTime are nullable, so each stays null until a
        /// value is assigned.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public string Description { get; set; }
        public string RankId { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string CrewIdTp { get; set; }
        public string SeverityId { get; set; }
        public DateTime? IllnessDateTime { get; set; }
        public string Nationality { get; set; }
        public string MaritalStatus { get; set; }
        public string Gender { get; set; }
        public string BookNumber { get; set; }
        public string PCN { get; set; }
        public string PassportNumber { get; set; }
        public string Address { get; set; }
        public string RankDescription { get; set; }
        public string ReportTitle { get; set; }
    }
}
