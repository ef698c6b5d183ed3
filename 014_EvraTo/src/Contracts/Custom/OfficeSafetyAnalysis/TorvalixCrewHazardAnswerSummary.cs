/*
 * Combines a crew member's job entry with one hazard answer into a single flat row, so each row
 * repeats the crew data for that answer.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    /// <summary>
    /// Flattens TorvalixCrewDetail fields, except the crew change remarks, together with the
    /// TorvalixHazardAnswerDetail fields. A change to either of those types needs the matching change
    /// here. One crew member can appear once for each hazard answer.
    /// </summary>
    public class TorvalixCrewHazardAnswerSummary
    {
        /// <summary>
        /// JclId and SetId appear once here though both source types carry them, so a row assumes
        /// the crew entry and hazard answer share those values.
        /// </summary>
        public string JclId { get; set; }
        public string JobId { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string DeptId { get; set; }
        //Department Detail
        public string Department { get; set; }
        public string DepartmentShortCode { get; set; }

        //Rank Detail
        public string Rank { get; set; }
        public string RankShortCode { get; set; }

        public int RankSequenceNumber { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public bool? HasMeetingAttended { get; set; }
        public bool? HasWorkInstructionUnderstood { get; set; }
        public bool? HasSatisfiedWithPrecaution { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// IsDeleted is the crew row's flag and JchIsDeleted the hazard answer's; a row can have
        /// either set without the other.
        /// </summary>
        public bool IsDeleted { get; set; }


        public DateTime? SignOnDate { get; set; }
        public DateTime? Dob { get; set; }
        public string MobilisationOffice { get; set; }
        public string Nationality { get; set; }
        public string Airport { get; set; }
        public DateTime? PmosDate { get; set; }
        public DateTime? PmosEndDate { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string CrewServicePlannedStatusId { get; set; }
        public string CrewServicePlannedStatus { get; set; }
        //From CrewChangeService
        public bool Cca_IsOfficer { get; set; }
        /// <summary>
        /// From here on the fields come from the hazard answer, keyed by JchId and linked to a
        /// hazard type through RhtId.
        /// </summary>
        public string JchId { get; set; }
        public string JahId { get; set; }
        public string RhtId { get; set; }
        public string RhtDescription { get; set; }
        public string JchComment { get; set; }
        public string JchLikelihood { get; set; }
        public string JchLikelihoodDescription { get; set; }
        public string JchSeverity { get; set; }
        public string JchSeverityDescription { get; set; }
        /// <summary>
        /// Not nullable, so a missing risk count becomes 0 in the row.
        /// </summary>
        public int JchRiskCount { get; set; }
        public string JchRiskDescription { get; set; }
        public bool JchIsDeleted { get; set; }
        /// <summary>
        /// LikelihoodRiskCount and SeverityRiskCount have no counterpart in either source type, so
        /// they must be filled separately when a row is built.
        /// </summary>
        public int LikelihoodRiskCount { get; set; }
        public int SeverityRiskCount { get; set; }
    }
}
